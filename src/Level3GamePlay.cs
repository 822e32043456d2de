/// <summary>
/// Level 3: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level3GamePlay : LevelGamePlay<Level3GamePlay> {
}
