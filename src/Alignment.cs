/// <summary>
/// Serializable enum holding None plus four corner values, LeftTop through RightBot.
/// </summary>
[System.Serializable]
public enum Alignment
{
	None, LeftTop, RightTop, LeftBot, RightBot
}
