/*
 * Carries the combo box and target value through the asynchronous binding.
 */
using Component.ComboBoxEx;

namespace BriviBex.AppClassCode
{
    public class ParmObject
    {
      public ComboBoxEx dropDownList;
      public object selectValue;
    }
}
