/// <summary>
/// Level 25: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level25GamePlay : LevelGamePlay<Level25GamePlay> {
}
