/// <summary>
/// Level 39: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level39GamePlay : LevelGamePlay<Level39GamePlay> {
}
