/*
 * Describes a school: its code, names in several forms, a nullable state, and its place at three
 * area tiers (its own area plus the N1 and N2 codes with names) with a nullable area level. Every
 * property is an expression-bodied wrapper over a lowercase private field, so values are stored
 * and returned unchanged, with no checks or links between any code and its name.
 */
using System;
namespace Models
{
    [Serializable]
    public class SchoolInfoModel
    {
        private string schoolcode;
        private string schoolname;
        private string schoolpinyin;
        private string schoolnameen;
        private string areacode;
        /// <summary>
        /// Nullable, so a school with no recorded state reads back null instead of 0.
        /// </summary>
        private int? schoolstate;
        private string areaname;
        private string n1areacode;
        private string n1areaname;
        private string n2areacode;
        private string n2areaname;
        private int? arealevel;
        public string SchoolCode { get => schoolcode; set => schoolcode = value; }
        public string SchoolName { get => schoolname; set => schoolname = value; }
        public string SchoolPinYin { get => schoolpinyin; set => schoolpinyin = value; }
        public string SchoolNameEn { get => schoolnameen; set => schoolnameen = value; }
        public string AreaCode { get => areacode; set => areacode = value; }
        public int? SchoolState { get => schoolstate; set => schoolstate = value; }
        public string AreaName { get => areaname; set => areaname = value; }
        public string N1AreaCode { get => n1areacode; set => n1areacode = value; }
        public string N1AreaName { get => n1areaname; set => n1areaname = value; }
        public string N2AreaCode { get => n2areacode; set => n2areacode = value; }
        public string N2AreaName { get => n2areaname; set => n2areaname = value; }
        public int? AreaLevel { get => arealevel; set => arealevel = value; }
    }
}
