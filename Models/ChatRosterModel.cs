/*
 * Groups a list of UserInfoModel members under a key and a name, with the key normalized when it
 * is assigned.
 */
using System;
using System.Collections.Generic;
namespace Models
{
    [Serializable]
    public class ChatRosterModel
    {
        private string groupKey;
        private string groupName;
        private List<UserInfoModel> groupMembers;
        public string GroupKey
        {
            get { return groupKey; }
            // Stores the key lowercased, so "GrpA" reads back as "grpa"; assigning null throws
            // NullReferenceException, so callers must pass a non-null key.
            set { groupKey = value.ToLower(); }
        }
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        public List<UserInfoModel> GroupMembers
        {
            get { return groupMembers; }
            set { groupMembers = value; }
        }
    }
}
