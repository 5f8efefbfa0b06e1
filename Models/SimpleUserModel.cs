/*
 * Holds a user number, open id, real name and class codes as string properties over private
 * fields, with no checks on set.
 */
using System;
namespace Models
{
    [Serializable]
    public class SimpleUserModel
    {
        private string userNo;
        private string openid;
        private string realName;
        /// <summary>
        /// Kept as one string, not a collection; this class does no parsing of its contents.
        /// </summary>
        private string classCodes;
        public string UserNo
        {
            set { userNo = value; }
            get { return userNo; }
        }
        public string Openid
        {
            set { openid = value; }
            get { return openid; }
        }
        public string RealName
        {
            set { realName = value; }
            get { return realName; }
        }

        public string ClassCodes
        {
            set { classCodes = value; }
            get { return classCodes; }
        }
    }
}
