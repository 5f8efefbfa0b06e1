/*
 * Carries a school's code, name and pinyin together with three area names, each exposed as a
 * camelCase property over its own lowercase private field.
 */
using System;
namespace Models
{
    [Serializable]
    public class ChatSchoolModel
    {
        private string schoolcode;
        private string schoolname;
        private string schoolpinyin;
        private string n1areaname;
        private string n2areaName;
        private string areaname;
        public string schoolCode { get => schoolcode; set => schoolcode = value; }
        public string schoolName { get => schoolname; set => schoolname = value; }
        public string schoolPinYin { get => schoolpinyin; set => schoolpinyin = value; }
        /// <summary>
        /// The n1 and n2 area names sit beside areaName as independent strings; nothing here fills
        /// or checks one from another.
        /// </summary>
        public string n1AreaName { get => n1areaname; set => n1areaname = value; }
        public string n2AreaName { get => n2areaName; set => n2areaName = value; }
        public string areaName { get => areaname; set => areaname = value; }
    }
}
