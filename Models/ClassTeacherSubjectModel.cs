/*
 * Holds one subject's nullable id, its name and a picture string as properties over private
 * fields.
 */
using System;
namespace Models
{
    [Serializable]
    public class ClassTeacherSubjectModel
    {
        /// <summary>
        /// Nullable, so an unset id reads as null rather than 0.
        /// </summary>
        private int? id;
        private string subjectname;
        private string subjectpic;
        public int? Id
        {
            set { id = value; }
            get { return id; }
        }
        public string SubjectName
        {
            set { subjectname = value; }
            get { return subjectname; }
        }
        public string SubjectPic
        {
            set { subjectpic = value; }
            get { return subjectpic; }
        }
    }
}
