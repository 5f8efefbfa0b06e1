/*
 * Groups a school year string, a nullable grade number with its name, and the SimpleClassInfo
 * entries under that grade, all as public fields.
 */
using System;
using System.Collections.Generic;
namespace Models
{
    [Serializable]
    public class SchoolGradeClassModel
    {
        public string schoolyear;                //学年
        public int? grade;                       //年级
        public string gradename;                  //年级名
        public List<SimpleClassInfo> simpleclassinfolist;            //下属班级列表
    }
}
