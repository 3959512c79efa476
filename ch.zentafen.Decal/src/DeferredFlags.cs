namespace ch.zentafen.Decal
{
	/// <summary>
	/// Crosses into native code as an integer; no flag is named here because no caller names one.
	/// </summary>
	[System.Flags]
	public enum DeferredFlags
	{
	}
}
