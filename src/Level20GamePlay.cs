/// <summary>
/// Level 20: progress, fail pop-up and coffee machine as every level has them, and the shop item
/// that CoinManager sells.
/// </summary>
public class Level20GamePlay : LevelGamePlay<Level20GamePlay> {
}
