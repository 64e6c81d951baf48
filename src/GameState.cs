/// <summary>
/// Values of GameR.gameState; under EXIT, Scene sends taps to the exit dialog.
/// </summary>
public enum GameState
{
	MENU,
	MAP,
	SET,
	EXIT
}
