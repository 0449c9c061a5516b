/// <summary>
/// Serializable enum naming three axes, X, Y and Z, in order.
/// </summary>
[System.Serializable]
public enum ConstraintAxis
{
	X,Y,Z
}
