/// <summary>
/// Level 34: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level34GamePlay : LevelGamePlay<Level34GamePlay> {
}
