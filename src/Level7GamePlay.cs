/// <summary>
/// Level 7: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level7GamePlay : LevelGamePlay<Level7GamePlay> {
}
