/// <summary>
/// Level 23: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level23GamePlay : LevelGamePlay<Level23GamePlay> {
}
