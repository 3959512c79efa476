namespace ch.zentafen.Unity.Runtime.Enums
{

    /// <summary>
    /// Available texture channel modifications as Unity color channels.
    /// </summary>
    public enum Channel
    {
        RGB, RGBA, R, G, B, A, Grayscale
    }
}
