/// <summary>
/// Level 13: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level13GamePlay : LevelGamePlay<Level13GamePlay> {
}
