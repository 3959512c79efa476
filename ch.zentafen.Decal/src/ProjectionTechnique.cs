namespace ch.zentafen.Decal
{
	/// <summary>
	/// Crosses into native code as an integer; no value is named here because no caller names one.
	/// </summary>
	public enum ProjectionTechnique
	{
	}
}
