/// <summary>
/// Serializable enum with two values, Recond and Attacker, in that order.
/// </summary>
[System.Serializable]
public enum AItype
{
	Recond, Attacker
}
