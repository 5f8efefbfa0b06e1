namespace Common.SavePwd
{
    /// <summary>
    /// 保存的一个登录账号
    /// </summary>
    public class PwdKey
    {
        public string Username { get; set; }
        /// <summary>
        /// Empty when the account was saved without remembering its password, since AddPwd stores a
        /// null password as an empty string.
        /// </summary>
        public string Userpwd { get; set; }
    }
}
