/*
 * Pairs one dictionary key with its value as two string properties that store and return whatever
 * is assigned, including null.
 */
using System;
namespace Models
{
    [Serializable]
    public class DataDictionary
    {
        private string dictKey;
        private string dictValue;
        public string DictKey
        {
            get { return dictKey; }
            set { dictKey = value; }
        }

        public string DictValue
        {
            get { return dictValue; }
            set { dictValue = value; }
        }
    }
}
