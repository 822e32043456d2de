/// <summary>
/// Level 37: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level37GamePlay : LevelGamePlay<Level37GamePlay> {
}
