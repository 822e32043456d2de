/// <summary>
/// Level 16: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level16GamePlay : LevelGamePlay<Level16GamePlay> {
}
