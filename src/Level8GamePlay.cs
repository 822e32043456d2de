/// <summary>
/// Level 8: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level8GamePlay : LevelGamePlay<Level8GamePlay> {
}
