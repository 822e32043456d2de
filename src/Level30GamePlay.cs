/// <summary>
/// Level 30: progress, fail pop-up and coffee machine as every level has them, and the shop item
/// that CoinManager sells.
/// </summary>
public class Level30GamePlay : LevelGamePlay<Level30GamePlay> {
}
