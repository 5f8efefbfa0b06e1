/*
 * Links one pOpenId to one sOpenId as a pair of strings, stored and returned unchanged.
 */
using System;
namespace Models
{
    [Serializable]
    public class ParentStudents
    {
        private string popenid;
        private string sopenid;
        public string pOpenId { get => popenid; set => popenid = value; }
        public string sOpenId { get => sopenid; set => sopenid = value; }
    }
}
