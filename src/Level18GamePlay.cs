/// <summary>
/// Level 18: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level18GamePlay : LevelGamePlay<Level18GamePlay> {
}
