using System;
using System.Collections.Generic;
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
using static GARDAREX.Tests.FrameTests;

namespace GARDAREX.Tests
{
    /// <summary>
    /// Issue 17 from the tray frame as Program.Main runs it: the phone box (PhoneSrv on the box stand-in, whose
    /// line is a text file named by PHONIC_USB_LINE; the call notice FormMsgTel, the call record FormNewTel) and
    /// the screens joined where the program had a place for them (a B15 record in FormItemOpen from the sheet's
    /// ItemOpen; its type's FormSetType, FormListImag, FormSetTab and FormSetCol).
    /// </summary>
    [Collection("Server")]
    public class PhoneTests
    {
        /// <summary>The key regsvr32 leaves for the box's control, which PhoneSrv looks for.</summary>
        private const string Clsid = @"CLSID\{BB4780D9-391E-41B5-B366-434ADCFD7D10}";

        public PhoneTests(ServerFixture srv)
        {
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

        /// <summary>Types into a box of a dialog and presses its 确认 as a user does (the box is left first).</summary>
        private static void Answer(Form dialog, string box, string text)
        {
            Find<Control>(dialog, box).Text = text;
            Button ok = Find<Button>(dialog, "bOk");
            ok.Focus();
            ok.PerformClick();
        }

        /// <summary>Runs act, which opens a modal dialog of type T, and hands that dialog to answer once.</summary>
        private static void Modal<T>(Action act, Action<T> answer) where T : Form
        {
            bool answered = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // only this thread's windows: other test classes show theirs in parallel
                    T dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal && !f.InvokeRequired);
                    if (dialog == null || answered) return;
                    answered = true;
                    // out of this tick: the dialog's buttons may open dialogs of their own
                    dialog.BeginInvoke(new Action(() => answer(dialog)));
                };
                timer.Start();
                act();
            }
            Assert.True(answered, typeof(T).Name + " did not open");
        }

        private static void ClickLink(Form form, string link)
        {
            LinkLabel l = Find<LinkLabel>(form, link);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
        }

        /// <summary>
        /// Signs in as admin and starts the tray frame as Program.Main does; once OnPostLoad has started its
        /// services (the phone's last), runs act with the frame and its sheet, then closes the frame and the
        /// windows it left.
        /// </summary>
        private static void RunFrame(Action<FormFrame, FormItem> act)
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            FormFrame frame = new FormFrame();
            try
            {
                frame.Show();
                Assert.True(WinTests.PumpUntil(() => frame.MyPhoneSrv != null, 30000), "OnPostLoad started no phone service");
                act(frame, Field<List<ISheetItem>>(frame, "_ListSheetItems").OfType<FormItem>().Single());
            }
            finally
            {
                frame.AppCanClose = true;
                frame.Close();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToArray()) f.Dispose();
            }
        }

        /// <summary>
        /// Registers the box's control if it is not and runs the frame with the box's line file; once the phone
        /// service has started, writes line to the file and runs act.
        /// </summary>
        private static void RunPhone(string line, Action<FormFrame, string> act)
        {
            string lineFile = Path.GetTempFileName();
            bool had = Registry.ClassesRoot.OpenSubKey(Clsid) != null;
            if (!had) Registry.ClassesRoot.CreateSubKey(Clsid).Close();
            Environment.SetEnvironmentVariable("PHONIC_USB_LINE", lineFile);
            try
            {
                RunFrame((frame, sheet) =>
                {
                    File.AppendAllText(lineFile, line);
                    act(frame, lineFile);
                });
            }
            finally
            {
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
                Assert.True(WinTests.PumpUntil(() => Notice(frame) == "程序准备就绪", 10000), "the plugged-in box was not reported ready");

                // an incoming call: the notice names the contact the number belongs to, TelCrate records it
                File.AppendAllText(line, "ring 13911111111\n");
                FormMsgTel tel = null;
                Assert.True(WinTests.PumpUntil(() => (tel = Shown<FormMsgTel>()) != null, 10000), "the call showed no notice");
                Assert.Equal("来电：李娜(13911111111)", tel.TelSubject);
                string telID = Field<string>(tel, "_TelID");
                Assert.Equal("来电：李娜(13911111111)", AppSrv.TelGet(telID).Tables["aop_mail"].Rows[0]["mail_subject"]);

                // 通话记录... opens the record (TelGet)
                LinkLabel link = Field<LinkLabel>(tel, "linkTelRec");
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                FormNewTel rec = null;
                Assert.True(WinTests.PumpUntil(() => (rec = Shown<FormNewTel>()) != null && Field<Control>(rec, "DbMailSubject").Text != "", 10000), "the call record did not open");
                Assert.Equal("来电：李娜(13911111111)", Field<Control>(rec, "DbMailSubject").Text);

                // 录音开始 / 录音结束 record the line through PhoneSrv into the cache
                Field<ToolStripButton>(rec, "tsbRecStart").PerformClick();
                WinTests.PumpUntil(() => false, 1200);
                Field<ToolStripButton>(rec, "tsbRecStop").PerformClick();
                ListViewItem wav = Assert.Single(rec.lvAttachment.Items.Cast<ListViewItem>());
                Assert.StartsWith("录音文件1.wav (", wav.Text);
                Assert.True(new FileInfo(wav.Tag.ToString()).Length > 8000, "the recording holds no second of the line");

                // 保存 (TelSave)
                Field<Control>(rec, "DbMailSubject").Text += " 已回访";
                Field<Button>(rec, "bSend").PerformClick();
                Assert.Equal("来电：李娜(13911111111) 已回访", AppSrv.TelGet(telID).Tables["aop_mail"].Rows[0]["mail_subject"]);
                // the recording is uploaded and stored with the call
                DataTable res = null;
                Assert.True(WinTests.PumpUntil(() => (res = AppSrv.TelGet(telID).Tables["aop_res"]).Rows.Count == 1 && (int)res.Rows[0]["res_size"] > 0, 10000), "the recording was not stored with the call");
                Assert.Equal(new FileInfo(wav.Tag.ToString()).Length, (int)res.Rows[0]["res_size"]);

                // hanging up closes the call's notice and stops the call (TelStop)
                File.AppendAllText(line, "hangup\n");
                Assert.True(WinTests.PumpUntil(() => tel.IsDisposed && Notice(frame) == "程序准备就绪", 10000), "hanging up left the call open");

                // an outgoing call: the dialled number is taken 5 s after the last key
                File.AppendAllText(line, "hookoff\ndial 13922222222\n");
                Assert.True(WinTests.PumpUntil(() => (tel = Shown<FormMsgTel>()) != null, 15000), "the dialled call showed no notice");
                Assert.Equal("去电：赵强(13922222222)", tel.TelSubject);
                Assert.Equal("去电：赵强(13922222222)", AppSrv.TelGet(Field<string>(tel, "_TelID")).Tables["aop_mail"].Rows[0]["mail_subject"]);
                File.AppendAllText(line, "hangup\n");
                Assert.True(WinTests.PumpUntil(() => tel.IsDisposed, 10000), "hanging up left the dialled call open");

                // hanging up before the number is taken logs no call, and the idle hang-up leaves the last call's end time
                object end = AppSrv.TelGet(Field<string>(tel, "_TelID")).Tables["aop_mail"].Rows[0]["mail_todate"];
                File.AppendAllText(line, "hookoff\ndial 139\nhangup\n");
                Assert.False(WinTests.PumpUntil(() => Shown<FormMsgTel>() != null, 7000), "a call hung up while dialling was logged");
                Assert.Equal(end, AppSrv.TelGet(Field<string>(tel, "_TelID")).Tables["aop_mail"].Rows[0]["mail_todate"]);
            });
        }

        [Fact]
        public void RefusedBox_IsReportedThroughSetPhoneStaAndTakesNoCall()
        {
            // a box whose EEPROM is not the maker's: closed with a notice, its line no longer heard
            RunPhone("plugin 12345678\n", (frame, line) =>
            {
                Assert.True(WinTests.PumpUntil(() => Notice(frame) == "您提供的硬件不合法,请联系供应商", 10000), "the refused box was not reported");
                File.AppendAllText(line, "ring 13911111111\n");
                Assert.False(WinTests.PumpUntil(() => Shown<FormMsgTel>() != null, 2000), "a refused box rang");
            });
        }

        [Fact]
        public void Record_OpensFromItemOpenAndSavesWithItsTypeSettings()
        {
            RunFrame((frame, sheet) =>
            {
                string id = AppSrv.SessionOrgGod + "J01";       // the seeded record ERP升级项目
                // a double-click on a B15 row of the list
                sheet.ItemOpen("B15", id);
                FormItemOpen form = null;
                Assert.True(WinTests.PumpUntil(() => (form = Application.OpenForms.OfType<FormItemOpen>().FirstOrDefault(f => !f.InvokeRequired)) != null
                    && Find<Control>(form, "DbItemName").Text != "", 10000), "the record did not open");
                Assert.Equal("ERP升级项目", Find<Control>(form, "DbItemName").Text);

                // 项目配置...: the type names its base type, takes an icon, a tab and a field
                string icon = null;
                Modal<FormSetType>(Field<ToolStripItem>(form, "tsMenuTypeSet").PerformClick, type =>
                {
                    Assert.Equal("B15", Find<ComboBox>(type, "DbType1Type").SelectedValue);
                    Modal<FormListImag>(Find<Button>(type, "DbType1Imag").PerformClick, images =>
                    {
                        ListView list = Find<ListView>(images, "lvImags");
                        list.Items[1].Selected = true;
                        icon = list.Items[1].ImageKey;
                        Find<Button>(images, "bOk").PerformClick();
                    });
                    Modal<FormSetTab>(() => ClickLink(type, "linkTypeTabAdd"), tab => Answer(tab, "DbTypeTabName", "进度"));
                    Modal<FormSetCol>(() => ClickLink(type, "linkTypeColAdd"), col => Answer(col, "DbTypeColName", "预算"));
                    Find<Button>(type, "bOk").PerformClick();
                });
                DataSet saved = AppSrv.ItemDataGet("aop_type1", "B15");
                Assert.Equal(icon, saved.Tables["aop_type1"].Rows[0]["type1_imag"]);
                Assert.Equal("进度", saved.Tables["aop_typetab"].Rows.Cast<DataRow>().Single()["typetab_name"]);
                Assert.Equal("预算", saved.Tables["aop_typecol"].Rows.Cast<DataRow>().Single()["typecol_name"]);

                // 保存
                Find<Control>(form, "DbItemDesc").Text = "内部项目 二期";
                Find<Control>(form, "DbItemName").Focus();
                Field<ToolStripItem>(form, "tsMenuSave").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Equal("内部项目 二期", AppSrv.ItemDataGet("aop_item", new object[] { id, "B15" }).Tables["aop_item"].Rows[0]["item_desc"]);
            });
        }
    }
}
