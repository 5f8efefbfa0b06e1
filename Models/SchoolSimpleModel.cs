/*
 * Holds only a school's code, name and pinyin, a subset of what SchoolInfoModel carries, each
 * stored and returned unchanged.
 */
using System;
namespace Models
{
    [Serializable]
    public class SchoolSimpleModel
    {
        private string schoolcode;
        private string schoolname;
        private string schoolpinyin;
        public string schoolCode { get => schoolcode; set => schoolcode = value; }
        public string schoolName { get => schoolname; set => schoolname = value; }
        public string schoolPinYin { get => schoolpinyin; set => schoolpinyin = value; }
    }
}
