using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using agsXMPP;
using BriviBex.AppClassCode;
using Common;
using Xunit;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// A file sent with frmFileTransfer from a classmate's client reaches a signed-in frmMain, whose
    /// incoming offer opens the receiving frmFileTransfer; accepted, the bytes arrive over IBB.
    /// </summary>
    public class FileTransferTests
    {
        private static Control Find(Control c, Func<Control, bool> match)
        {
            if (match(c)) return c;
            foreach (Control k in c.Controls) { Control r = Find(k, match); if (r != null) return r; }
            return null;
        }

        /// <summary>Clicks the form's first button; the file dialog it opens is answered as a user would, typing the path and pressing its Open/Save button.</summary>
        private static void Click(frmFileTransfer form, string path)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (dialog == null) return;
                timer.Dispose();
                Find(dialog, c => c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                dialog.AcceptButton.PerformClick();
            };
            if (path != null) timer.Start();
            typeof(frmFileTransfer).GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void AnAcceptedFileArrivesWhole()
        {
            Config.LoadSettings();
            string dir = Path.Combine(Path.GetTempPath(), "ft" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            byte[] bytes = new byte[50 * 1024 + 123];
            new Random(7).NextBytes(bytes);
            File.WriteAllBytes(Path.Combine(dir, "作业.bin"), bytes);
            frmMain main = new frmMain();
            MyConnectionOperater con = Field<MyConnectionOperater>(main, "myConnectionOperater");
            XmppClientConnection teacher = null;
            try
            {
                Type(main, "teacher3", "123456");
                Pump(() => con.IsLogin, 30000);
                Assert.True(con.IsLogin);

                teacher = TrayTests.Classmate("t1001");
                var send = new frmFileTransfer(teacher, new Jid("t1003", "localhost", Config.Chat_Resource));
                send.Show();
                Click(send, Path.Combine(dir, "作业.bin"));
                Click(send, null);
                Pump(() => Application.OpenForms.OfType<frmFileTransfer>().Any(f => f != send), 5000);
                frmFileTransfer receive = Application.OpenForms.OfType<frmFileTransfer>().First(f => f != send);
                Click(receive, Path.Combine(dir, "收到.bin"));
                Pump(() => Field<Label>(send, "lblState").Text == "发送完成" && Field<Label>(receive, "lblState").Text == "接收完成", 20000);

                Assert.Equal("发送完成", Field<Label>(send, "lblState").Text);
                Assert.Equal("接收完成", Field<Label>(receive, "lblState").Text);
                Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(dir, "收到.bin")));
            }
            finally
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToArray())
                    f.Dispose();
                if (teacher != null)
                    teacher.Close();
                FormBase.MainXmppCon.Close();
                Field<System.Timers.Timer>(con, "timerReConnect").Stop();
                main.Close();
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }
    }
}
