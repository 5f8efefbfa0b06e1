/*
 * Supplies the JSON and HTTP helpers that the Bll service classes inherit. GetJsonObj and
 * GetObjFromJson convert between objects and JSON text with Newtonsoft.Json. SendDataByPost and
 * SendDataByGET send a key=value string built by the caller, using HttpWebRequest, and return the
 * whole response body as text. The class holds no state and every call creates its own request, so
 * a caller formats the payload, sends it, then passes the returned text to GetObjFromJson.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Bll
{
    public class BLHelper
    {
        /// <summary>
        /// 将对象序列化为 Json字符串
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetJsonObj(Object obj)
        {

            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 将Json 送符串解析
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T GetObjFromJson<T>(string json)
        {

            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }
        

        #region 发送请求
        /// <summary>
        /// 发送Post请求
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="postDataStr"></param>
        /// <returns></returns>
        public static string SendDataByPost(string Url, string postDataStr)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength is the GB2312 byte count, not the character count, and it must be set
            // before GetRequestStream is called. The writer below uses the same encoding, so the
            // bytes it sends match the declared length.
            request.ContentLength = Encoding.GetEncoding("gb2312").GetByteCount(postDataStr);
            Stream myRequestStream = request.GetRequestStream();
            StreamWriter myStreamWriter = new StreamWriter(myRequestStream, Encoding.GetEncoding("gb2312"));
            myStreamWriter.Write(postDataStr);
            myStreamWriter.Close();

            // A non-success HTTP status makes GetResponse throw a WebException, so an error reply
            // reaches the caller as an exception rather than as returned text.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            Stream myResponseStream = response.GetResponseStream();
            StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8"));
            string retString = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            myResponseStream.Close();

            return retString;
        }

        /// <summary>
        /// 发送Get请求
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="postDataStr"></param>
        /// <returns></returns>
        public static string SendDataByGET(string Url, string postDataStr)
        {
            // The query string is appended only when it is non-empty. A base URL with "a=1"
            // becomes base?a=1, and "" leaves the URL unchanged. A null string is not equal to "",
            // so it gives the base URL followed by a bare question mark.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + (postDataStr == "" ? "" : "?") + postDataStr);
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            Stream myResponseStream = response.GetResponseStream();
            StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8"));
            string retString = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            myResponseStream.Close();

            return retString;
        }

        #endregion
    }
}
