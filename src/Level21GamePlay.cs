/// <summary>
/// Level 21: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level21GamePlay : LevelGamePlay<Level21GamePlay> {
}
