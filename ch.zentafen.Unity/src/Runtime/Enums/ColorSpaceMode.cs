namespace ch.zentafen.Unity.Runtime.Enums
{

    public enum ColorSpaceMode
    {
        Gamma, Linear
    }
}
