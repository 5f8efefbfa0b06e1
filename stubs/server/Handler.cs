// Stand-in for the school platform (stubs/server): every request that is not an .asmx service:
// the sign-in pages under SsoMenuPath, the pages of the web site (GgsWebUrl) opened with a menu
// session, the OpenApi JSON endpoints that Bll calls (replies in the shapes of Models'
// classes), uploaded files and the skin pictures.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;

namespace Platform
{
    public class Handler : IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            HttpRequest req = context.Request;
            HttpResponse res = context.Response;
            string path = req.Path;
            string file = Path.GetFileName(path).ToLowerInvariant();
            string baseUrl = req.Url.GetLeftPart(UriPartial.Authority);
            int api = path.IndexOf("/OpenApi/", StringComparison.OrdinalIgnoreCase);
            if (file == "ggsclientlogin.aspx")
            {
                // The client reads only the fragment of the address it lands on.
                string error;
                DataRow user;
                lock (Store.Sync)
                    user = Store.SignIn(req.QueryString["userkey"], req.QueryString["secret"], out error);
                string target = baseUrl + Path.GetDirectoryName(path).Replace('\\', '/').TrimEnd('/') + "/ggsClientLoginResult.aspx#";
                if (user != null)
                    target += "success=true&accesstoken=" + Store.NewToken(user["openid"].ToString());
                else if (error == "002")
                    target += "success=false&errcode=002&msg=" + Uri.EscapeDataString("用户名或密码错误");
                else
                    target += "success=false&errcode=" + error + "&msg=" + Uri.EscapeDataString("登录参数无效");
                res.StatusCode = 302;
                res.AddHeader("Location", target);
            }
            else if (file == "ggsclientloginresult.aspx")
                Html(res, "<p>登录</p>");
            else if (file == "ggsclientmenukey.aspx")
            {
                string error;
                DataRow user;
                lock (Store.Sync)
                    user = Store.SignIn(req.Form["userkey"], req.Form["secret"], out error);
                Json(res, user == null ? Result(false, error, "用户名或密码错误", null) : Result(true, null, null, Store.NewToken(user["openid"].ToString())));
            }
            else if (file == "ggsclientmenu.aspx")
                SessionPage(res, req.QueryString["sessionid"], req.QueryString["gowhere"]); // the app's address, not followed
            else if (file == "retrievepass.aspx")
                Html(res, "<p>找回密码：本机测试平台的用户与密码见 stubs/server/data.xml</p>"); // the platform's password help page
            else if (file == "amendpass.aspx")
                AmendPass(req, res);
            else if (req.QueryString["sessionID"] != null && path.StartsWith(WebSitePath() + "/", StringComparison.OrdinalIgnoreCase))
                SessionPage(res, req.QueryString["sessionID"], path.Substring(WebSitePath().Length)); // a system message's details
            else if (path.IndexOf("/upload/", StringComparison.OrdinalIgnoreCase) >= 0 && File.Exists(Path.Combine(Store.Files, file)))
            {
                res.ContentType = file.EndsWith(".png") ? "image/png" : file.EndsWith(".gif") ? "image/gif" : file.EndsWith(".bmp") ? "image/bmp" : "image/jpeg";
                res.BinaryWrite(File.ReadAllBytes(Path.Combine(Store.Files, file)));
            }
            else if (path.IndexOf("/skin/", StringComparison.OrdinalIgnoreCase) >= 0 && file.EndsWith(".png"))
                Skin(res, file);
            else if (path.IndexOf("/face/", StringComparison.OrdinalIgnoreCase) >= 0 && file.EndsWith(".png"))
            {
                // The picture of a user who has uploaded none: a square in a colour of its face type.
                DataRow user;
                lock (Store.Sync)
                    user = Store.User(Path.GetFileNameWithoutExtension(file));
                string[] colours = { "#5b9bd5", "#ed7d31", "#a5a5a5", "#ffc000", "#4472c4", "#70ad47" };
                if (user == null)
                    res.StatusCode = 404;
                else
                    Picture(res, 40, 40, colours[(Http.Int(user["FaceType"]) ?? 0) % colours.Length]);
            }
            else if (path.IndexOf("/modelImage/", StringComparison.OrdinalIgnoreCase) >= 0 && file.EndsWith(".png"))
                Picture(res, 65, 70, "#70ad47"); // the icon of a web-app menu button
            else if (api >= 0)
                OpenApi(context, path.Substring(api + "/OpenApi/".Length).Trim('/'), baseUrl);
            else
            {
                res.StatusCode = 404;
                Html(res, "<p>Not found</p>");
            }
        }

        /// <summary>The path of the web site (the first city's GGSWebUrl) on this host.</summary>
        static string WebSitePath()
        {
            lock (Store.Sync)
                return Store.T("city").Rows[0]["GGSWebUrl"].ToString().Replace("{BaseUrl}", "");
        }

        /// <summary>A page opened with a menu session: the session's user and what was asked for.</summary>
        static void SessionPage(HttpResponse res, string session, string asked)
        {
            DataRow user = Store.UserOfToken(session);
            if (user == null)
                Html(res, "<p>会话无效</p>");
            else
                Html(res, "<p>" + HttpUtility.HtmlEncode(user["RealName"]) + "</p><p>" + HttpUtility.HtmlEncode(asked) + "</p>");
        }

        /// <summary>HelpCentre/AmendPass.aspx: the session's user changes its password, given twice.</summary>
        static void AmendPass(HttpRequest req, HttpResponse res)
        {
            string session = req.QueryString["sessionID"], note = "";
            DataRow user;
            lock (Store.Sync)
            {
                user = Store.UserOfToken(session);
                if (user != null && req.HttpMethod == "POST")
                {
                    string password = req.Form["newpwd"];
                    if (string.IsNullOrEmpty(password) || password != req.Form["newpwd2"])
                        note = "新密码为空或两次输入不一致";
                    else
                    {
                        user["password"] = password;
                        note = "密码已修改";
                    }
                }
            }
            if (user == null)
            {
                Html(res, "<p>会话无效</p>");
                return;
            }
            Html(res, "<p>修改密码：" + HttpUtility.HtmlEncode(user["RealName"]) + "（" + HttpUtility.HtmlEncode(user["login"]) + "）</p>"
                + (note.Length > 0 ? "<p>" + note + "</p>" : "")
                + "<form method=\"post\" action=\"AmendPass.aspx?sessionID=" + HttpUtility.UrlEncode(session) + "\">"
                + "<p>新密码 <input type=\"password\" name=\"newpwd\"></p><p>确认新密码 <input type=\"password\" name=\"newpwd2\"></p>"
                + "<p><input type=\"submit\" value=\"修改\"></p></form>");
        }

        static void Html(HttpResponse res, string body)
        {
            res.ContentType = "text/html";
            res.Charset = "utf-8";
            res.Write("<html><head><meta charset=\"utf-8\"></head><body>" + body + "</body></html>");
        }

        static void Json(HttpResponse res, object value)
        {
            res.ContentType = "application/json";
            res.Charset = "utf-8";
            res.Write(new JavaScriptSerializer().Serialize(value));
        }

        /// <summary>A PublicModel: success, code, msg, result.</summary>
        static Dictionary<string, object> Result(bool success, string code, string msg, object result)
        {
            return new Dictionary<string, object> { { "success", success }, { "code", code }, { "msg", msg }, { "result", result } };
        }

        static void Skin(HttpResponse res, string file)
        {
            string[] parts = Path.GetFileNameWithoutExtension(file).Split('_');
            DataRow skin;
            lock (Store.Sync)
                skin = Store.First("skin", "id=" + Store.Q(parts[0]));
            if (skin == null)
            {
                res.StatusCode = 404;
                return;
            }
            bool small = parts.Length > 1 && parts[1] == "small";
            Picture(res, small ? 60 : 400, small ? 45 : 300, skin["color"].ToString());
        }

        static void Picture(HttpResponse res, int width, int height, string colour)
        {
            using (var bmp = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(ColorTranslator.FromHtml(colour));
                bmp.Save(ms, ImageFormat.Png);
                res.ContentType = "image/png";
                res.BinaryWrite(ms.ToArray());
            }
        }

        /// <summary>The OpenApi endpoints, by "Controller/Action"; each takes accesstoken.</summary>
        static void OpenApi(HttpContext context, string action, string baseUrl)
        {
            HttpRequest req = context.Request;
            HttpResponse res = context.Response;
            NameValueLookup p = name => req.QueryString[name] ?? req.Form[name];
            DataRow me = Store.UserOfToken(p("accesstoken"));
            if (me == null)
            {
                res.StatusCode = 401;
                Json(res, Result(false, "001", "accesstoken无效", null));
                return;
            }
            string openid = me["openid"].ToString();
            object reply;
            lock (Store.Sync)
                reply = Answer(action.ToLowerInvariant(), p, me, openid, baseUrl, req);
            if (reply == null)
                res.StatusCode = 404;
            Json(res, reply ?? Result(false, "404", "no such method", null));
        }

        delegate string NameValueLookup(string name);

        static object Answer(string action, NameValueLookup p, DataRow me, string openid, string baseUrl, HttpRequest req)
        {
            var js = new JavaScriptSerializer();
            switch (action)
            {
                case "openapiuser/fulluserinfo":
                    {
                        var u = UserJson(me, baseUrl);
                        u["Email"] = me["Email"].ToString();
                        u["PhoneNumber"] = me["PhoneNumber"].ToString();
                        u["IsCertification"] = true;
                        u["School"] = me["School"].ToString();
                        u["SchoolName"] = Store.SchoolName(me["School"].ToString());
                        return u;
                    }
                case "openapiuser/updateuserinfo":
                    {
                        string key = p("key");
                        string[] editable = { "RealName", "Gender", "Email", "PhoneNumber", "FaceType", "Signature" };
                        string column = editable.FirstOrDefault(c => c.Equals(key, StringComparison.OrdinalIgnoreCase));
                        if (column != null)
                            me[column] = p("value");
                        return new Dictionary<string, object> { { "resault", column == null ? 0 : 1 } };
                    }
                case "openapipic/updatefacepic":
                    {
                        if (!openid.Equals(p("openid"), StringComparison.OrdinalIgnoreCase) || req.Files.Count == 0)
                            return Result(false, "003", "不能修改头像", null);
                        string name = "face_" + openid + "_" + DateTime.Now.Ticks + ".jpg";
                        req.Files[0].SaveAs(Path.Combine(Store.Files, name));
                        me["Face"] = "/OpenApi/upload/" + name;
                        return Result(true, null, null, baseUrl + me["Face"]);
                    }
                case "openapiuser/userinfoex":
                    {
                        DataRow u = Store.User(p("openid"));
                        return u == null ? Result(false, "004", "用户不存在", null) : Result(true, null, null, UserJson(u, baseUrl, true));
                    }
                case "openapichat/userroster":
                    {
                        var groups = new List<object>();
                        foreach (string classCode in me["classes"].ToString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            DataRow c = Store.First("class", "code=" + Store.Q(classCode));
                            var members = Store.T("user").Rows.Cast<DataRow>().Where(u => Store.InClass(u, classCode)).Select(u => UserJson(u, baseUrl)).ToList();
                            groups.Add(new Dictionary<string, object> { { "GroupKey", classCode }, { "GroupName", c == null ? classCode : c["name"].ToString() }, { "GroupMembers", members } });
                        }
                        var friends = Store.T("user").Rows.Cast<DataRow>().Where(u => Store.AreFriends(openid, u["openid"].ToString())).Select(u => UserJson(u, baseUrl)).ToList();
                        groups.Add(new Dictionary<string, object> { { "GroupKey", "myfriends" }, { "GroupName", "我的好友" }, { "GroupMembers", friends } });
                        return Result(true, null, null, groups);
                    }
                case "openapibasicdata/areas":
                    return Store.T("area").Select("AreaLevel=" + Store.Q(p("level")) + (p("level") == "1" ? "" : " AND PrentCode=" + Store.Q(p("code"))))
                        .Select(a => new Dictionary<string, object> { { "AreaCode", a["AreaCode"] }, { "AreaName", a["AreaName"] }, { "PrentCode", a["PrentCode"] }, { "IsLast", a["IsLast"] }, { "AreaLevel", Http.Int(a["AreaLevel"]) } }).ToList();
                case "openapibasicdata/schools":
                    return Store.T("school").Rows.Cast<DataRow>()
                        .Where(s => s["area"].ToString() == p("areacode") || Store.T("area").Select("AreaCode=" + Store.Q(s["area"].ToString()) + " AND PrentCode=" + Store.Q(p("areacode"))).Length > 0)
                        .Select(s => new Dictionary<string, object> { { "schoolCode", s["code"] }, { "schoolName", s["name"] }, { "schoolPinYin", s["pinyin"] } }).ToList();
                case "openapiclass/schoolgradeclasses":
                    return Store.T("class").Select("school=" + Store.Q(p("schoolcode")), "grade, [order]").GroupBy(c => c["grade"].ToString())
                        .Select(g => new Dictionary<string, object> {
                            { "schoolyear", g.First()["schoolyear"] }, { "grade", Http.Int(g.Key) }, { "gradename", g.First()["gradename"] },
                            { "simpleclassinfolist", g.Select(c => new Dictionary<string, object> { { "classcode", c["code"] }, { "classname", c["name"] }, { "recordOrder", Http.Int(c["order"]) } }).ToList() } }).ToList();
                case "openapichat/findfriends":
                    return Result(true, null, null, Store.T("user").Rows.Cast<DataRow>().Where(u => u != me && Store.InClass(u, p("classcode"))).Select(u => UserJson(u, baseUrl, true)).ToList());
                case "openapichat/addfriendeachother":
                    {
                        string a = p("openid1"), b = p("openid2");
                        if (Store.User(a) == null || Store.User(b) == null || a.Equals(b, StringComparison.OrdinalIgnoreCase) || (a != openid && b != openid))
                            return Result(false, "005", "不能添加好友", null);
                        if (!Store.AreFriends(a, b))
                            Store.T("friend").Rows.Add(a, b);
                        return Result(true, null, null, null);
                    }
                case "openapichat/delfriendeachother":
                    {
                        DataRow[] rows = Store.Friendship(p("openid1"), p("openid2"));
                        foreach (DataRow r in rows)
                            r.Table.Rows.Remove(r);
                        return Result(rows.Length > 0, null, null, null);
                    }
                case "openapichatroom/roomtypelist":
                    return Result(true, null, null, Store.T("roomtype").Rows.Cast<DataRow>().Select(t => new Dictionary<string, object> { { "DictKey", t["DictKey"] }, { "DictValue", t["DictValue"] } }).ToList());
                case "openapichatroom/createroom":
                    {
                        var room = (Dictionary<string, object>)js.DeserializeObject(p("jsonchatroom"));
                        int n = 1;
                        while (Store.First("room", "roomKey=" + Store.Q("r" + n)) != null)
                            n++;
                        Store.T("room").Rows.Add("r" + n, Get(room, "roomTitle"), Get(room, "roomIntroduction"), "", Get(room, "roomType"), Get(room, "roomRole") ?? 1, openid);
                        Store.T("roommember").Rows.Add("r" + n, openid, "true");
                        return Result(true, null, null, RoomJson(Store.First("room", "roomKey=" + Store.Q("r" + n)), false, baseUrl));
                    }
                case "openapichatroom/updateroominfo":
                    {
                        var model = (Dictionary<string, object>)js.DeserializeObject(p("jsonchatroom"));
                        DataRow room = Store.First("room", "roomKey=" + Store.Q(Get(model, "roomKey")?.ToString()));
                        if (room == null || !IsManager(room, openid))
                            return Result(false, "006", "不能修改群", null);
                        foreach (string f in new[] { "roomTitle", "roomIntroduction", "roomType", "roomRole" })
                            if (Get(model, f) != null)
                                room[f] = Get(model, f);
                        return Result(true, null, null, null);
                    }
                case "openapichatroom/addmember":
                    {
                        var m = (Dictionary<string, object>)js.DeserializeObject(p("jsonroommember"));
                        DataRow room = Store.First("room", "roomKey=" + Store.Q(Get(m, "roomKey")?.ToString()));
                        DataRow user = Store.User(Get(m, "memberOpenId")?.ToString());
                        if (room == null || user == null || Member(room, user["openid"].ToString()) != null)
                            return Result(false, "007", "不能添加成员", null);
                        Store.T("roommember").Rows.Add(room["roomKey"], user["openid"], true.Equals(Get(m, "isManager")) ? "true" : "false");
                        return Result(true, null, null, null);
                    }
                case "openapichatroom/getroominfo":
                    {
                        DataRow room = Store.First("room", "roomKey=" + Store.Q(p("roomkey")));
                        return room == null ? Result(false, "008", "群不存在", null) : Result(true, null, null, RoomJson(room, "true".Equals(p("iscontainmembers"), StringComparison.OrdinalIgnoreCase), baseUrl));
                    }
                case "openapichatroom/roomsofmine":
                    return Result(true, null, null, Store.T("roommember").Select("openid=" + Store.Q(openid))
                        .Select(m => Store.First("room", "roomKey=" + Store.Q(m["roomKey"].ToString()))).Where(r => r != null)
                        .Select(r => RoomJson(r, "true".Equals(p("iscontainmembers"), StringComparison.OrdinalIgnoreCase), baseUrl)).ToList());
                case "openapichatroom/getroommembers":
                    {
                        DataRow room = Store.First("room", "roomKey=" + Store.Q(p("roomkey")));
                        return room == null ? Result(false, "008", "群不存在", null) : Result(true, null, null, RoomJson(room, true, baseUrl)["members"]);
                    }
                case "openapichatroom/getroommember":
                    {
                        DataRow room = Store.First("room", "roomKey=" + Store.Q(p("roomkey")));
                        DataRow m = room == null ? null : Member(room, p("openid"));
                        return m == null ? Result(false, "009", "成员不存在", null) : Result(true, null, null, MemberJson(room, m, baseUrl));
                    }
                case "openapichatroom/deletemember":
                    {
                        DataRow room = Store.First("room", "roomKey=" + Store.Q(p("roomkey")));
                        DataRow m = room == null ? null : Member(room, p("openid"));
                        if (m == null || !(IsManager(room, openid) || openid.Equals(p("openid"), StringComparison.OrdinalIgnoreCase)))
                            return Result(false, "010", "不能移除成员", null);
                        m.Table.Rows.Remove(m);
                        return Result(true, null, null, null);
                    }
                case "openapichatroom/deleteroom":
                    {
                        DataRow room = Store.First("room", "roomKey=" + Store.Q(p("roomkey")));
                        if (room == null || !room["createdUserOpenId"].ToString().Equals(openid, StringComparison.OrdinalIgnoreCase))
                            return Result(false, "011", "不能解散群", null);
                        foreach (DataRow m in Store.T("roommember").Select("roomKey=" + Store.Q(p("roomkey"))))
                            m.Table.Rows.Remove(m);
                        room.Table.Rows.Remove(room);
                        return Result(true, null, null, null);
                    }
            }
            return null;
        }

        static object Get(Dictionary<string, object> d, string key)
        {
            object value;
            return d.TryGetValue(key, out value) ? value : null;
        }

        static DataRow Member(DataRow room, string openid)
        {
            return Store.Member(room["roomKey"].ToString(), openid);
        }

        static bool IsManager(DataRow room, string openid)
        {
            DataRow m = Member(room, openid);
            return m != null && m["isManager"].ToString() == "true";
        }

        /// <summary>A UserInfoModel (with DisplayName: UserInfoModel2, ChatFindUser).</summary>
        static Dictionary<string, object> UserJson(DataRow u, string baseUrl, bool displayName = false)
        {
            string face = u["Face"].ToString();
            var d = new Dictionary<string, object> {
                { "Openid", u["openid"] }, { "UserNo", Store.Code(u) }, { "Gender", u["Gender"].ToString() == "1" ? "男" : u["Gender"].ToString() == "2" ? "女" : u["Gender"] }, { "UserType", Http.Int(u["UserType"]) },
                { "RealName", u["RealName"] }, { "FaceType", Http.Int(u["FaceType"]) ?? 0 }, { "Face", baseUrl + (face.Length > 0 ? face : "/OpenApi/face/" + u["openid"] + ".png") },
                { "Signature", u["Signature"] }, { "Integrl", Http.Int(u["Integrl"]) } };
            if (displayName)
                d["DisplayName"] = u["RealName"];
            return d;
        }

        static Dictionary<string, object> MemberJson(DataRow room, DataRow m, string baseUrl)
        {
            var d = UserJson(Store.User(m["openid"].ToString()), baseUrl);
            d["IsManager"] = m["isManager"].ToString() == "true";
            d["IsCreated"] = room["createdUserOpenId"].ToString().Equals(m["openid"].ToString(), StringComparison.OrdinalIgnoreCase);
            return d;
        }

        /// <summary>A ChatRoomModel.</summary>
        static Dictionary<string, object> RoomJson(DataRow r, bool members, string baseUrl)
        {
            DataRow type = Store.First("roomtype", "DictKey=" + Store.Q(r["roomType"].ToString()));
            var d = new Dictionary<string, object> {
                { "roomKey", r["roomKey"] }, { "roomTitle", r["roomTitle"] }, { "roomIntroduction", r["roomIntroduction"] },
                { "roomType", Http.Int(r["roomType"]) }, { "roomTypeName", type == null ? "" : type["DictValue"] },
                { "roomRole", Http.Int(r["roomRole"]) ?? 1 }, { "createdUserOpenId", r["createdUserOpenId"] }, { "members", null } };
            if (members)
                d["members"] = Store.T("roommember").Select("roomKey=" + Store.Q(r["roomKey"].ToString()))
                    .Where(m => Store.User(m["openid"].ToString()) != null).Select(m => MemberJson(r, m, baseUrl)).ToList();
            return d;
        }
    }

    public static class Http
    {
        public static int? Int(object value)
        {
            int n;
            return value != null && int.TryParse(value.ToString(), out n) ? n : (int?)null;
        }
    }
}
