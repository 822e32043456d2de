/// <summary>
/// Level 5: progress, fail pop-up and coffee machine as every level has them, and the shop item
/// that CoinManager sells.
/// </summary>
public class Level5GamePlay : LevelGamePlay<Level5GamePlay> {
}
