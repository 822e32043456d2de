/// <summary>
/// Level 33: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level33GamePlay : LevelGamePlay<Level33GamePlay> {
}
