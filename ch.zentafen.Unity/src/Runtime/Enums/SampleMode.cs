namespace ch.zentafen.Unity.Runtime.Enums
{

    /// <summary>
    /// Sampling modes for texture uvs.
    /// </summary>
    public enum SampleMode
    {
        Tileable, Clamp
    }
}
