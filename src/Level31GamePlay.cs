/// <summary>
/// Level 31: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level31GamePlay : LevelGamePlay<Level31GamePlay> {
}
