/// <summary>
/// Holds the game state and coin count as statics that every script shares.
/// </summary>
public class GameR
{
	public static GameState gameState;
	public static int coins;

	public static void SetGameState (GameState state)
	{
		gameState = state;
	}
}
