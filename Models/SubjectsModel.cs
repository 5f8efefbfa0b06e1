using System;
namespace Models
{
    /// <summary>
    /// Subject entry with picture and display order.
    /// </summary>
    [Serializable]
    public class SubjectsModel
    {
        private int? id;
        private string subjectpic;
        private string subjectname;
        /// <summary>
        /// Nullable ordering value; null entries have no defined position when sorting.
        /// </summary>
        private int? subjectorder;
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
        public int? SubjectOrder
        {
            set { subjectorder = value; }
            get { return subjectorder; }
        }
    }
}
