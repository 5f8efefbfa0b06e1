using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Common.SavePwd
{
    /// <summary>
    /// 密码本：Config.Pwd_Xml 中 &lt;Pwds&gt;&lt;Pwd Username="..." Userpwd="..."/&gt;&lt;/Pwds&gt;，
    /// 最近登录的在前
    /// </summary>
    public class PwdXml
    {
        public List<PwdKey> GetPwdKey()
        {
            List<PwdKey> keys = new List<PwdKey>();
            XmlDocument doc = Load();
            // The root must hold only element children, because foreach casts every child node to
            // XmlElement.
            foreach (XmlElement e in doc.DocumentElement.ChildNodes)
                keys.Add(new PwdKey { Username = e.GetAttribute("Username"), Userpwd = e.GetAttribute("Userpwd") });
            return keys;
        }

        /// <summary>
        /// 保存账号；已有的账号移到最前并更新密码（pwd 为空即不记住密码）
        /// </summary>
        public void AddPwd(string username, string pwd)
        {
            XmlDocument doc = Load();
            // Removing any existing entry first keeps one element per username, so re-saving an
            // account moves it to the front instead of adding a second copy.
            XmlElement old = Find(doc, username);
            if (old != null)
                doc.DocumentElement.RemoveChild(old);
            XmlElement e = doc.CreateElement("Pwd");
            e.SetAttribute("Username", username);
            e.SetAttribute("Userpwd", pwd ?? "");
            doc.DocumentElement.PrependChild(e);
            // The whole file is rewritten on every save, including the new Pwds root that Load
            // creates when no file exists yet.
            doc.Save(Config.Pwd_Xml);
        }

        /// <summary>
        /// 删除账号，删到了返回 true
        /// </summary>
        public bool DelPwd(string username)
        {
            XmlDocument doc = Load();
            XmlElement e = Find(doc, username);
            if (e == null)
                return false;
            doc.DocumentElement.RemoveChild(e);
            doc.Save(Config.Pwd_Xml);
            return true;
        }

        /// <summary>
        /// Without a file this returns an empty Pwds root and writes nothing, so reading an absent
        /// password book yields an empty list.
        /// </summary>
        private static XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(Config.Pwd_Xml))
                doc.Load(Config.Pwd_Xml);
            else
                doc.AppendChild(doc.CreateElement("Pwds"));
            return doc;
        }

        private static XmlElement Find(XmlDocument doc, string username)
        {
            foreach (XmlElement e in doc.DocumentElement.ChildNodes)
            {
                // An exact, case-sensitive comparison, so usernames that differ only in letter
                // case are kept as separate entries.
                if (e.GetAttribute("Username") == username)
                    return e;
            }
            return null;
        }
    }
}
