// Stand-in for NGUI's TweenScale: the tween's factor runs from 0 to 1; nothing is drawn.
public class TweenScale : UnityEngine.MonoBehaviour
{
	public float tweenFactor;

	public void ResetToBeginning ()
	{
		tweenFactor = 0;
	}

	public void PlayForward ()
	{
		tweenFactor = 1;
	}
}
