/// <summary>
/// Level 38: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level38GamePlay : LevelGamePlay<Level38GamePlay> {
}
