/// <summary>
/// Level 12: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level12GamePlay : LevelGamePlay<Level12GamePlay> {
}
