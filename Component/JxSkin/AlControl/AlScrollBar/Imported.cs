namespace Component.JxSkin.AlControl.AlScrollBar
{
    // frmTeacherInfo imports this namespace but uses none of its types; this marker keeps the namespace in the assembly.
    internal static class Imported
    {
    }
}
