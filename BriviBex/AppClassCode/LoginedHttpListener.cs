/*
 * Answers local HTTP requests with a JSONP-style reply naming the current user. StartListen binds
 * the HttpListener to the next port above 11500, moving on while a port is taken by another TCP
 * listener. It then starts a thread that keeps asking for requests. ListenerCallback writes each
 * reply one second after the request arrives, wrapped in the caller's callback name. Dispose
 * aborts that thread and closes the listener.
 */
using System;
using System.IO;
using System.Threading;
using System.Net;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using static Common.UserLoginInfo;

namespace BriviBex.AppClassCode
{
    public class LoginedHttpListener : IDisposable
    {
        private HttpListener listener;
        private Thread listenThread1;
        /// <summary>
        /// The port is incremented before each bind, so the first attempt uses 11501 and each retry
        /// uses the next number.
        /// </summary>
        private int port = 11500;

        public LoginedHttpListener()
        {
            listener = new HttpListener();
        }

        public void StartListen()
        {
            listener.Prefixes.Clear();
            port++;
            string httpUrl = string.Format("http://localhost:{0}/", port);
            listener.Prefixes.Add(httpUrl);
            listener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
            try
            {
                listener.Start();
            }
            catch
            {
                //防止端口被占用重新实例化端口监听
                if (!IsPortInUse(port))
                    throw;
                // This is reached only when the port appears among active TCP listeners; other
                // Start failures are rethrown above. A new listener is built and StartListen
                // recurses on the next port, so 11501 in use leads to 11502.
                listener = new HttpListener();
                StartListen();
                return;
            }
            listenThread1 = new Thread(new ParameterizedThreadStart(startlistener));
            listenThread1.Start();
        }

        private static bool IsPortInUse(int checkPort)
        {
            // Matches by port number alone, across every local address with an active TCP
            // listener.
            foreach (IPEndPoint ep in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners())
            {
                if (ep.Port == checkPort)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// 运行监听端口
        /// </summary>
        /// <param name="s"></param>
        private void startlistener(object s)
        {
            while (true)
            {
                ProcessRequest();
            }
        }


        /// <summary>
        ///  Waits for an incoming request, processes the request when received, and then waits for the next incoming request. 
        /// </summary>
        private void ProcessRequest()
        {
            // Each loop pass registers one pending request and blocks until it completes, so
            // requests are accepted one at a time.
            IAsyncResult result = listener.BeginGetContext(new AsyncCallback(ListenerCallback), listener);
            result.AsyncWaitHandle.WaitOne();
        }

        /// <summary>
        /// 监听回调处理回复数据
        /// </summary>
        /// <param name="result"></param>
        private void ListenerCallback(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                // A failed or disposed listener makes EndGetContext throw; the callback then
                // returns without writing any reply.
                context = listener.EndGetContext(result);
            }
            catch (HttpListenerException)
            {
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            Thread.Sleep(1000);
            string callBackFun = context.Request.QueryString["jsonpcallback"];
            // The callback name must look like a JavaScript identifier path: letters, digits, _, $
            // and dots, not starting with a digit or dot. Otherwise it becomes empty; a missing
            // parameter also leaves nothing before the parenthesis, so the reply starts with "({".
            if (callBackFun != null && !Regex.IsMatch(callBackFun, @"^[A-Za-z_$][\w$.]*$"))
                callBackFun = string.Empty;
            // For callback cb and user name U, this produces
            // cb({"state":"succees","message":"U"}).
            string responseString = callBackFun + "({\"state\":\"succees\",\"message\":\"" + LoginBaseInfo.IndexUser.UserName + "\"})";
            context.Response.StatusCode = 200;
            context.Response.StatusDescription = "OK";
            // Disposing the writer flushes the text into the output stream before Close sends the
            // response.
            using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
            {
                writer.Write(responseString);
            }
            context.Response.Close();
        }

        public void Dispose()
        {
            listenThread1.Abort();
            listener.Prefixes.Clear();
            listener.Close();
        }
    }
}
