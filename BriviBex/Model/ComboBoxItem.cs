/*
 * Pairs a display text with an arbitrary value for list controls, which show only the text.
 */
namespace BriviBex.Model
{
    public class ComboBoxItem
    {
        private string _text = null;
        private object _value = null;

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
            }
        }

        public object Value {
            get { return _value; }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// List controls without a DisplayMember show ToString, so the text appears; a null text
        /// returns null.
        /// </summary>
        public override string ToString()
        {
            return _text;
        }

    }
}
