/// <summary>
/// Level 35: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level35GamePlay : LevelGamePlay<Level35GamePlay> {
}
