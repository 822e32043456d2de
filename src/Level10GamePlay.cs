/// <summary>
/// Level 10: progress, fail pop-up and coffee machine as every level has them, and the shop item
/// that CoinManager sells.
/// </summary>
public class Level10GamePlay : LevelGamePlay<Level10GamePlay> {
}
