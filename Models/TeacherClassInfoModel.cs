/*
 * Describes one class record with name, code, school year, type, grade and grade name, owning
 * school, class status and status. Its properties mirror those of StudentClassInfoModel except
 * Remark, and each one stores and returns its field unchanged.
 */
using System;
namespace Models
{
    [Serializable]
    public class TeacherClassInfoModel
    {
        private string classname;
        /// <summary>
        /// Nullable like the other int fields, so unset values read back null, never 0.
        /// </summary>
        private int? schoolyear;
        private string classcode;
        private int? classtype;
        private int? grade;
        private string gradename;
        private string schoolcode;
        private string schoolname;
        private int? classstatus;
        private string remark;
        /// <summary>
        /// Status and ClassStatus are separate nullable ints; nothing here keeps them in step.
        /// </summary>
        private int? status;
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
        public int? Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
