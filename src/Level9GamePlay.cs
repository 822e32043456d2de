/// <summary>
/// Level 9: progress, fail pop-up and coffee machine as every level has them.
/// </summary>
public class Level9GamePlay : LevelGamePlay<Level9GamePlay> {
}
