/// <summary>
/// Serializable enum of four values, with None first and PermaLocked last.
/// </summary>
[System.Serializable]
public enum MovementTransferOnJump
{
	None,
	InitTransfer,
	PermaTransfer,
	PermaLocked
}
