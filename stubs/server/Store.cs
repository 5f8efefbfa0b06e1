// Stand-in for the school platform (stubs/server): its data. data.xml is read into a DataSet at
// start; the services change that DataSet, so what the client changes stays while the server runs.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Platform
{
    public static class Store
    {
        public static readonly object Sync = new object();
        public static DataSet Data;
        public static string Files;
        /// <summary>Access tokens and menu sessions handed out by the sign-in pages: token to openid.</summary>
        public static readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();

        public static void Load(string dataFile, string runFolder)
        {
            Data = new DataSet();
            Data.ReadXml(dataFile);
            // Tables that may start empty get their columns here.
            Ensure("friend", "a", "b");
            Ensure("room", "roomKey", "roomTitle", "roomIntroduction", "roomNotice", "roomType", "roomRole", "createdUserOpenId");
            Ensure("roommember", "roomKey", "openid", "isManager", "checkType");
            Ensure("subscription", "uCityCode", "uUserCode", "fCityCode", "fAreaCode", "fSchoolCode", "fSchoolName", "fUserCode", "fUserName", "fUserType", "fState", "Ext1");
            Files = Path.Combine(runFolder, "files");
            Directory.CreateDirectory(Files);
        }

        static void Ensure(string table, params string[] columns)
        {
            if (!Data.Tables.Contains(table))
                Data.Tables.Add(table);
            foreach (string c in columns)
                if (!T(table).Columns.Contains(c))
                    T(table).Columns.Add(c);
        }

        public static DataTable T(string name)
        {
            return Data.Tables[name];
        }

        public static string Q(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        public static DataRow First(string table, string filter)
        {
            DataRow[] rows = T(table).Select(filter);
            return rows.Length > 0 ? rows[0] : null;
        }

        public static DataRow User(string openid)
        {
            return openid == null ? null : First("user", "openid=" + Q(openid));
        }

        /// <summary>A user by the code the group and roster services use: the openid less its t/p letter.</summary>
        public static DataRow UserByCode(string code, int userType)
        {
            if (code == null)
                return null;
            return User((userType == 2 ? "t" : "p") + code) ?? User(code);
        }

        public static string Code(DataRow user)
        {
            return user["openid"].ToString().Substring(1);
        }

        /// <summary>The type the group and roster services use: 2 teacher, 1 student or parent.</summary>
        public static string GroupUserType(DataRow user)
        {
            return user["UserType"].ToString() == "2" ? "2" : "1";
        }

        public static string LocalCity()
        {
            return T("city").Rows[0]["Mark"].ToString();
        }

        public static string SchoolName(string code)
        {
            DataRow school = First("school", "code=" + Q(code));
            return school == null ? "" : school["name"].ToString();
        }

        public static bool InClass(DataRow user, string classCode)
        {
            return Array.IndexOf(user["classes"].ToString().Split(' '), classCode) >= 0;
        }

        public static bool AreFriends(string a, string b)
        {
            return Friendship(a, b).Length > 0;
        }

        /// <summary>The friend rows that join a and b, either way round.</summary>
        public static DataRow[] Friendship(string a, string b)
        {
            return T("friend").Select(string.Format("(a={0} AND b={1}) OR (a={1} AND b={0})", Q(a), Q(b)));
        }

        public static DataRow Member(string roomKey, string openid)
        {
            return First("roommember", "roomKey=" + Q(roomKey) + " AND openid=" + Q(openid));
        }

        public static string NewToken(string openid)
        {
            string token = Guid.NewGuid().ToString("N");
            lock (Tokens)
                Tokens[token] = openid;
            return token;
        }

        public static DataRow UserOfToken(string token)
        {
            string openid;
            lock (Tokens)
                if (token == null || !Tokens.TryGetValue(token, out openid))
                    return null;
            lock (Sync)
                return User(openid);
        }

        /// <summary>The sign-in request's encryption: DES, CBC, PKCS7, key = IV = "BriviBex", Base64 of UTF-8 text.</summary>
        public static string Decrypt(string base64)
        {
            try
            {
                byte[] key = Encoding.ASCII.GetBytes("BriviBex");
                using (var des = new DESCryptoServiceProvider { Key = key, IV = key, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
                {
                    byte[] data = Convert.FromBase64String(base64);
                    return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The user whose encrypted login name and password are given, or null.</summary>
        public static DataRow SignIn(string userkey, string secret, out string error)
        {
            string login = Decrypt(userkey), password = Decrypt(secret);
            error = null;
            if (login == null || password == null)
            {
                error = "001";
                return null;
            }
            DataRow user = First("user", "login=" + Q(login));
            if (user == null || user["password"].ToString() != password)
            {
                error = "002";
                return null;
            }
            return user;
        }
    }
}
