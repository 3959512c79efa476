namespace ch.zentafen.Unity.TextureUtil
{
    public enum Format { PNG, JPEG }
}
