/// <summary>
/// Level 4: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level4GamePlay : LevelGamePlay<Level4GamePlay> {
}
