/// <summary>
/// Level 11: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level11GamePlay : LevelGamePlay<Level11GamePlay> {
}
