/// <summary>
/// Level 29: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level29GamePlay : LevelGamePlay<Level29GamePlay> {
}
