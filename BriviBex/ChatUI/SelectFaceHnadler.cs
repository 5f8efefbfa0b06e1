namespace BriviBex.ChatUI
{
    /// <summary>
    /// Raised by ImagePopup when a face has been picked.
    /// </summary>
    public delegate void SelectFaceHnadler(object sender, SelectFaceArgs e);
}
