/// <summary>
/// Level 6: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level6GamePlay : LevelGamePlay<Level6GamePlay> {
}
