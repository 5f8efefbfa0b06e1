/*
 * Wraps one open id string in the Openid property, stored exactly as given.
 */
using System;
namespace Models
{

    [Serializable]
    public class OpenIdModel
    {
        private string openid;

        public string Openid
        {
            get { return openid; }
            set { openid = value; }
        }
    }
}
