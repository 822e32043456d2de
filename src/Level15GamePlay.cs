/// <summary>
/// Level 15: progress, fail pop-up and coffee machine as every level has them, and the shop item
/// that CoinManager sells.
/// </summary>
public class Level15GamePlay : LevelGamePlay<Level15GamePlay> {
}
