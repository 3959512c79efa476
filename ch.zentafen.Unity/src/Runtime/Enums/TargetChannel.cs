namespace ch.zentafen.Unity.Runtime.Enums
{

    /// <summary>
    /// Available targets for texture manipulations
    /// </summary>
    public enum TargetChannel
    {
        Alpha, Red, Green, Blue, RGB
    }
}
