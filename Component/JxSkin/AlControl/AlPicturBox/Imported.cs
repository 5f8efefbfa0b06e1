namespace Component.JxSkin.AlControl.AlPicturBox
{
    // frmTeacherInfo imports this namespace but uses none of its types; this marker keeps the namespace in the assembly.
    internal static class Imported
    {
    }
}
