/// <summary>
/// Serializable enum of seven control states, beginning with WaitingForFirstTouch.
/// </summary>
[System.Serializable]
public enum ControlState
{
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers
}
