/// <summary>
/// Level 2: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level2GamePlay : LevelGamePlay<Level2GamePlay> {
}
