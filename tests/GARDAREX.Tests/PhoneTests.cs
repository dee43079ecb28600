using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARDAREX.Mail;
using GARDAREX.Win;
using Microsoft.Win32;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>
    /// The phone box (issue 17): the tray frame's PhoneSrv on the box stand-in, whose line is a text file
    /// (PHONIC_USB_LINE); the call notice FormMsgTel and the call record FormNewTel against the stand-in server.
    /// </summary>
    [Collection("Server")]
    public class PhoneTests
    {
        /// <summary>The key regsvr32 leaves for the box's control, which PhoneSrv looks for.</summary>
        private const string Clsid = @"CLSID\{BB4780D9-391E-41B5-B366-434ADCFD7D10}";

        public PhoneTests(ServerFixture srv)
        {
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static bool PumpUntil(Func<bool> done, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>The subject of the frame's last desktop notice (SetPhoneSta's report).</summary>
        private static string Notice(FormFrame frame)
        {
            Form box = Field<Form>(frame, "_FormNotifyBox");
            return box == null || box.IsDisposed ? null : Field<LinkLabel>(box, "msgSubject").Text;
        }

        private static T Shown<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => !f.InvokeRequired && f.Visible);
        }

        /// <summary>
        /// Registers the box's control if it is not, signs in as admin and starts the tray frame as Program.Main
        /// does; once OnPostLoad has started the phone service, writes line to the box's line file and runs act,
        /// then closes the frame and the windows it left.
        /// </summary>
        private static void RunPhone(string line, Action<FormFrame, string> act)
        {
            string lineFile = Path.GetTempFileName();
            bool had = Registry.ClassesRoot.OpenSubKey(Clsid) != null;
            if (!had) Registry.ClassesRoot.CreateSubKey(Clsid).Close();
            Environment.SetEnvironmentVariable("PHONIC_USB_LINE", lineFile);
            AppSrv.GodLogIn("admin", "admin123", "");
            FormFrame frame = new FormFrame();
            try
            {
                frame.Show();
                Assert.True(PumpUntil(() => frame.MyPhoneSrv != null, 30000), "OnPostLoad started no phone service");
                File.AppendAllText(lineFile, line);
                act(frame, lineFile);
            }
            finally
            {
                frame.AppCanClose = true;
                frame.Close();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToArray()) f.Dispose();
                Environment.SetEnvironmentVariable("PHONIC_USB_LINE", null);
                if (!had) Registry.ClassesRoot.DeleteSubKeyTree(Clsid);
                File.Delete(lineFile);
            }
        }

        [Fact]
        public void CallFromTheBox_IsRecordedAndFormNewTelShowsRecordsAndSavesIt()
        {
            RunPhone("plugin 99000001\n", (frame, line) =>
            {
                Assert.True(PumpUntil(() => Notice(frame) == "程序准备就绪", 10000), "the plugged-in box was not reported ready");

                // an incoming call: the notice names the contact the number belongs to, TelCrate records it
                File.AppendAllText(line, "ring 13911111111\n");
                FormMsgTel tel = null;
                Assert.True(PumpUntil(() => (tel = Shown<FormMsgTel>()) != null, 10000), "the call showed no notice");
                Assert.Equal("来电：李娜(13911111111)", tel.TelSubject);
                string telID = Field<string>(tel, "_TelID");
                Assert.Equal("来电：李娜(13911111111)", AppSrv.TelGet(telID).Tables["aop_mail"].Rows[0]["mail_subject"]);

                // 通话记录... opens the record (TelGet)
                LinkLabel link = Field<LinkLabel>(tel, "linkTelRec");
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                FormNewTel rec = null;
                Assert.True(PumpUntil(() => (rec = Shown<FormNewTel>()) != null && Field<Control>(rec, "DbMailSubject").Text != "", 10000), "the call record did not open");
                Assert.Equal("来电：李娜(13911111111)", Field<Control>(rec, "DbMailSubject").Text);

                // 录音开始 / 录音结束 record the line through PhoneSrv into the cache
                Field<ToolStripButton>(rec, "tsbRecStart").PerformClick();
                PumpUntil(() => false, 1200);
                Field<ToolStripButton>(rec, "tsbRecStop").PerformClick();
                ListViewItem wav = Assert.Single(rec.lvAttachment.Items.Cast<ListViewItem>());
                Assert.StartsWith("录音文件1.wav (", wav.Text);
                Assert.True(new FileInfo(wav.Tag.ToString()).Length > 8000, "the recording holds no second of the line");

                // 保存 (TelSave)
                Field<Control>(rec, "DbMailSubject").Text += " 已回访";
                Field<Button>(rec, "bSend").PerformClick();
                Assert.Equal("来电：李娜(13911111111) 已回访", AppSrv.TelGet(telID).Tables["aop_mail"].Rows[0]["mail_subject"]);

                // hanging up closes the call's notice and stops the call (TelStop)
                File.AppendAllText(line, "hangup\n");
                Assert.True(PumpUntil(() => tel.IsDisposed && Notice(frame) == "程序准备就绪", 10000), "hanging up left the call open");

                // an outgoing call: the dialled number is taken 5 s after the last key
                File.AppendAllText(line, "hookoff\ndial 13922222222\n");
                Assert.True(PumpUntil(() => (tel = Shown<FormMsgTel>()) != null, 15000), "the dialled call showed no notice");
                Assert.Equal("去电：赵强(13922222222)", tel.TelSubject);
                Assert.Equal("去电：赵强(13922222222)", AppSrv.TelGet(Field<string>(tel, "_TelID")).Tables["aop_mail"].Rows[0]["mail_subject"]);
                File.AppendAllText(line, "hangup\n");
                Assert.True(PumpUntil(() => tel.IsDisposed, 10000), "hanging up left the dialled call open");
            });
        }

        [Fact]
        public void RefusedBox_IsReportedThroughSetPhoneStaAndTakesNoCall()
        {
            // a box whose EEPROM is not the maker's: closed with a notice, its line no longer heard
            RunPhone("plugin 12345678\n", (frame, line) =>
            {
                Assert.True(PumpUntil(() => Notice(frame) == "您提供的硬件不合法,请联系供应商", 10000), "the refused box was not reported");
                File.AppendAllText(line, "ring 13911111111\n");
                Assert.False(PumpUntil(() => Shown<FormMsgTel>() != null, 2000), "a refused box rang");
            });
        }
    }
}
