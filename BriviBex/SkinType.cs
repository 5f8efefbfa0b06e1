namespace BriviBex
{
    /// <summary>
    /// A skin choice: a plain colour or a background image.
    /// </summary>
    public enum SkinType
    {
        Color,
        Skin
    }
}
