/*
 * Describes one class record: its name, code, school year, type, grade with grade name, owning
 * school, two separate status values and a remark. Values that may be absent are nullable ints, so
 * unset ones read as null rather than 0. Every property only reads or writes its backing field,
 * and the explicit empty constructor leaves every field null.
 */
using System;
namespace Models
{
    [Serializable]
    public class StudentClassInfoModel
    {
        private string classname;
        /// <summary>
        /// An int? here, while SchoolGradeClassModel keeps schoolyear as a string, so values moving
        /// between the two need conversion.
        /// </summary>
        private int? schoolyear;
        private string classcode;
        /// <summary>
        /// Status and ClassStatus are kept in separate fields; nothing in this class ties one to
        /// the other.
        /// </summary>
        private int? status;
        private int? classtype;
        private int? grade;
        private string gradename;
        private string schoolcode;
        private string schoolname;
        private int? classstatus;
        private string remark;
        public StudentClassInfoModel() { }
        public string ClassName
        {
            get { return classname; }
            set { classname = value; }
        }
        public int? SchoolYear
        {
            get { return schoolyear; }
            set { schoolyear = value; }
        }
        public string ClassCode
        {
            get { return classcode; }
            set { classcode = value; }
        }
        public int? Status
        {
            get { return status; }
            set { status = value; }
        }
        public int? ClassType
        {
            get { return classtype; }
            set { classtype = value; }
        }
        public int? Grade
        {
            get { return grade; }
            set { grade = value; }
        }
        public string GradeName
        {
            get { return gradename; }
            set { gradename = value; }
        }
        public string SchoolCode
        {
            get { return schoolcode; }
            set { schoolcode = value; }
        }
        public string SchoolName
        {
            get { return schoolname; }
            set { schoolname = value; }
        }
        public int? ClassStatus
        {
            get { return classstatus; }
            set { classstatus = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
