/// <summary>
/// Level 36: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level36GamePlay : LevelGamePlay<Level36GamePlay> {
}
