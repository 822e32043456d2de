/// <summary>
/// Level 40: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level40GamePlay : LevelGamePlay<Level40GamePlay> {
}
