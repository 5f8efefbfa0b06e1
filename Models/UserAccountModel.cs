/*
 * Wraps a single account string in the UserAccount property, stored and returned as assigned.
 */
using System;
namespace Models
{
    [Serializable]
    public class UserAccountModel
    {

        private string userAccount;
        public string UserAccount
        {
            set { userAccount = value; }
            get { return userAccount; }
        }
    }
}
