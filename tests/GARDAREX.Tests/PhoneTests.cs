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
    /// The tray frame as Program.Main runs it: the phone box (PhoneSrv on the box stand-in, whose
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
                    AppSrv.AppFileTable.Clear();                // no transfer left over from an earlier run holds the queue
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
            RunReady((frame, line) =>
            {
                // an incoming call: the notice names the contact the number belongs to, TelCrate records it
                FormMsgTel tel = Ring(line, "13911111111");
                Assert.Equal("来电：李娜(13911111111)", tel.TelSubject);
                string telID = Field<string>(tel, "_TelID");
                Assert.Equal("来电：李娜(13911111111)", AppSrv.TelGet(telID).Tables["aop_mail"].Rows[0]["mail_subject"]);

                // 通话记录... opens the record (TelGet)
                FormNewTel rec = OpenRecord(tel);
                Assert.Equal("来电：李娜(13911111111)", Field<Control>(rec, "DbMailSubject").Text);

                // 录音开始 / 录音结束 record the line through PhoneSrv into the cache
                Record(rec, 1200);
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
                Hangup(line, tel);

                // hanging up before the number is taken logs no call, and the idle hang-up leaves the last call's end time
                object end = AppSrv.TelGet(Field<string>(tel, "_TelID")).Tables["aop_mail"].Rows[0]["mail_todate"];
                File.AppendAllText(line, "hookoff\ndial 139\nhangup\n");
                Assert.False(WinTests.PumpUntil(() => Shown<FormMsgTel>() != null, 7000), "a call hung up while dialling was logged");
                Assert.Equal(end, AppSrv.TelGet(Field<string>(tel, "_TelID")).Tables["aop_mail"].Rows[0]["mail_todate"]);
            });
        }

        // ---- a record saved twice, two records open at once, a missed call, the list's count and size ----

        /// <summary>Rings the box from number; returns the call's notice once it shows.</summary>
        private static FormMsgTel Ring(string line, string number)
        {
            File.AppendAllText(line, "ring " + number + "\n");
            FormMsgTel tel = null;
            Assert.True(WinTests.PumpUntil(() => (tel = Shown<FormMsgTel>()) != null, 10000), "the call showed no notice");
            return tel;
        }

        /// <summary>通话记录... on the notice; returns the call's record once it has loaded.</summary>
        private static FormNewTel OpenRecord(FormMsgTel tel)
        {
            string id = Field<string>(tel, "_TelID");
            ClickLink(tel, "linkTelRec");
            FormNewTel rec = null;
            Assert.True(WinTests.PumpUntil(() => (rec = Application.OpenForms.OfType<FormNewTel>().FirstOrDefault(f => !f.InvokeRequired && f.Visible
                && Field<string>(f, "_TelID") == id && Field<Control>(f, "DbMailSubject").Text != "")) != null, 10000), "the call record did not open");
            return rec;
        }

        /// <summary>录音开始, ms of the line, 录音结束; returns the recording's bytes as they are then.</summary>
        private static byte[] Record(FormNewTel rec, int ms)
        {
            Field<ToolStripButton>(rec, "tsbRecStart").PerformClick();
            WinTests.PumpUntil(() => false, ms);
            Field<ToolStripButton>(rec, "tsbRecStop").PerformClick();
            return File.ReadAllBytes(rec.lvAttachment.Items.Cast<ListViewItem>().Last().Tag.ToString());
        }

        /// <summary>附件... as bMailAtta_Click lists the picked file: a new id, the local path.</summary>
        private static void Attach(FormNewTel rec, string file)
        {
            rec.lvAttachment.Items.Add(new ListViewItem(Path.GetFileName(file)) { Name = AppSrv.NewGuid, Tag = file });
        }

        /// <summary>The call's stored files once count of them are wholly uploaded.</summary>
        private static DataRow[] Stored(string telID, int count)
        {
            DataRow[] res = null;
            Assert.True(WinTests.PumpUntil(() => (res = AppSrv.TelGet(telID).Tables["aop_res"].Select("res_pos = res_size")).Length == count, 15000), "the call's files were not stored");
            return res;
        }

        private static void Hangup(string line, FormMsgTel tel)
        {
            File.AppendAllText(line, "hangup\n");
            Assert.True(WinTests.PumpUntil(() => tel.IsDisposed, 10000), "hanging up left the call open");
        }

        /// <summary>Runs act once a plugged-in box of the maker is reported ready.</summary>
        private static void RunReady(Action<FormFrame, string> act)
        {
            RunPhone("plugin 99000001\n", (frame, line) =>
            {
                Assert.True(WinTests.PumpUntil(() => Notice(frame) == "程序准备就绪", 10000), "the plugged-in box was not reported ready");
                act(frame, line);
            });
        }

        [Fact]
        public void RecordSavedTwice_StoresEachFileOnce()
        {
            string file = Path.GetTempFileName();
            try
            {
                RunReady((frame, line) =>
                {
                    FormMsgTel tel = Ring(line, "13700000291");
                    string id = Field<string>(tel, "_TelID");
                    FormNewTel rec = OpenRecord(tel);
                    Record(rec, 1200);
                    Attach(rec, file);

                    // the mistake the save checks for: a listed file gone from the disk keeps the record open, unsaved, and is told
                    File.Delete(file);
                    string told = null;
                    Modal<FormMessageBox>(() => Field<Button>(rec, "bSend").PerformClick(), box =>
                    {
                        told = Find<Control>(box, "tbMsgText").Text;
                        Find<Button>(box, "bCommand3").PerformClick();
                    });
                    Assert.Contains("文件不存在", told);
                    Assert.False(rec.IsDisposed);
                    Assert.Empty(AppSrv.AppFileTable.Select("file_source='" + id + "'"));

                    File.WriteAllText(file, "通话备注");
                    Field<Button>(rec, "bSend").PerformClick();
                    Assert.True(rec.IsDisposed, "保存 left the record open");
                    Assert.Equal(2, Stored(id, 2).Length);
                    object size = AppSrv.TelGet(id).Tables["aop_mail"].Rows[0]["mail_size"];

                    // opened again from the notice, 保存 stores no file again and keeps the record's size
                    rec = OpenRecord(tel);
                    Assert.Equal(2, rec.lvAttachment.Items.Count);
                    // 打开 on the stored file: it is downloaded to the cache and opened from there (no program opens it here)
                    ListViewItem note = rec.lvAttachment.Items.Cast<ListViewItem>().Single(i => i.Tag.ToString() == Path.GetFileName(file));
                    note.Selected = true;
                    Action open = () => typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Field<ContextMenuStrip>(rec, "cmsAtta"), new object[] { new ToolStripItemClickedEventArgs(Field<ToolStripItem>(rec, "tsmAttaOpen")) });
                    Modal<FormMessageBox>(() => Modal<FormBarFile>(open, bar => { }), box => Find<Button>(box, "bCommand3").PerformClick());
                    Assert.Equal("通话备注", File.ReadAllText(AppSrv.AppCachePath + note.Name + "/" + note.Tag));
                    Field<Button>(rec, "bSend").PerformClick();
                    Assert.True(rec.IsDisposed);
                    Assert.Equal(2, AppSrv.AppFileTable.Select("file_source='" + id + "'").Length);
                    Assert.Equal(2, AppSrv.TelGet(id).Tables["aop_res"].Rows.Count);
                    Assert.Equal(size, AppSrv.TelGet(id).Tables["aop_mail"].Rows[0]["mail_size"]);
                    Hangup(line, tel);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TwoCallsRecords_SavedInTheOtherOrder_KeepTheirOwnRecordings()
        {
            RunReady((frame, line) =>
            {
                // call A recorded for three seconds, its record left open; call B recorded for one, saved first
                FormMsgTel telA = Ring(line, "13700000292");
                FormNewTel recA = OpenRecord(telA);
                byte[] wavA = Record(recA, 3200);
                Hangup(line, telA);
                FormMsgTel telB = Ring(line, "13700000293");
                FormNewTel recB = OpenRecord(telB);
                byte[] wavB = Record(recB, 1200);
                Assert.NotEqual(wavA.Length, wavB.Length);
                Field<Button>(recB, "bSend").PerformClick();
                Hangup(line, telB);
                Field<Button>(recA, "bSend").PerformClick();

                // each call's stored 录音文件1.wav downloads as its own recording
                foreach (var call in new[] { Tuple.Create(telA, wavA), Tuple.Create(telB, wavB) })
                {
                    DataRow res = Stored(Field<string>(call.Item1, "_TelID"), 1).Single();
                    Assert.Equal("录音文件1.wav", res["res_name"]);
                    string resId = res["res_id"].ToString();
                    string path = AppSrv.FileDownloadLog("21", resId, res["res_name"].ToString(), "", "");
                    AppSrv.FileUpDownStart(resId);
                    Assert.True(WinTests.PumpUntil(() => { DataRow r = AppSrv.AppFileTable.Rows.Find(resId); return r == null || r["file_sta"].ToString() == "3"; }, 10000), "the download");
                    Assert.Equal(call.Item2, File.ReadAllBytes(path));
                }
            });
        }

        [Fact]
        public void MissedCall_ThenACallOut_LogsTheCallOutAndLeavesTheMissedCallsEnd()
        {
            RunReady((frame, line) =>
            {
                FormMsgTel missed = Ring(line, "13922222222");
                File.AppendAllText(line, "ringcancel\n");
                Assert.True(WinTests.PumpUntil(() => missed.IsDisposed && Notice(frame) == "程序准备就绪", 10000), "the missed call stayed open");

                // the handset lifted next dials out
                DateTime dialled = DateTime.Now;
                File.AppendAllText(line, "hookoff\ndial 13911111111\n");
                FormMsgTel tel = null;
                Assert.True(WinTests.PumpUntil(() => (tel = Shown<FormMsgTel>()) != null, 15000), "the call out after a missed call was not logged");
                Assert.Equal("去电：李娜(13911111111)", tel.TelSubject);
                Hangup(line, tel);

                Func<FormMsgTel, DataRow> item = t => AppSrv.ItemDataGet("aop_item", new object[] { Field<string>(t, "_TelID"), "E05" }).Tables["aop_item"].Rows[0];
                DataRow call = item(tel);
                Assert.Equal("S", call["item_rs"]);
                Assert.True((DateTime)call["item_fmdate"] > dialled && (DateTime)call["item_todate"] > (DateTime)call["item_fmdate"]);
                Assert.Equal(DBNull.Value, item(missed)["item_todate"]);
            });
        }

        [Fact]
        public void SavedRecord_ListsItsRecordingAndFileCountAndSize()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[3000]);
            try
            {
                RunReady((frame, line) =>
                {
                    FormItem sheet = Field<List<ISheetItem>>(frame, "_ListSheetItems").OfType<FormItem>().Single();
                    FormMsgTel tel = Ring(line, "13700000294");          // no contact's number: the record goes to the inbox
                    string id = Field<string>(tel, "_TelID");
                    FormNewTel rec = OpenRecord(tel);
                    int wav = Record(rec, 1200).Length;
                    Attach(rec, file);
                    Field<Button>(rec, "bSend").PerformClick();
                    Stored(id, 2);
                    Hangup(line, tel);

                    // 刷新 on the inbox's list
                    MyDataGridView grid = Field<MyDataGridView>(sheet, "dgvItem");
                    DataTable shown = grid.BindTable;
                    MarkTests.Click(sheet, "tsmMailRefresh");
                    DataGridViewRow row = null;
                    Assert.True(WinTests.PumpUntil(() => grid.BindTable != shown && (row = grid.Rows.Cast<DataGridViewRow>()
                        .FirstOrDefault(r => (r.DataBoundItem as DataRowView)?["item_id"].ToString() == id)) != null, 10000), "the record is not listed");
                    Assert.Equal(2, ((DataRowView)row.DataBoundItem)["item_atta"]);
                    int size = (int)((DataRowView)row.DataBoundItem)["item_size"];
                    Assert.InRange(size, 250 + wav + 3000, 250 + wav + 3000 + 1000);
                    Assert.Equal(GARDAREX.Common.CommonSrv.FormatSizeToKB(size), row.Cells["item_size"].FormattedValue);
                });
            }
            finally
            {
                File.Delete(file);
            }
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

        [Fact]
        public void TypeSettings_MailTypeWithAStepAddedThroughItsLinkIsSaved()
        {
            AppSrvTests.SignInNewOrg();
            using (FormSetType type = new FormSetType(""))
            {
                type.Show();
                Find<Control>(type, "DbType1Name").Text = "出差申请";
                Find<ComboBox>(type, "DbType1Type").SelectedValue = "E01";     // a mail type has the 流程 tab
                Find<CheckBox>(type, "DbType1Flow").Checked = true;
                string code = null;
                List<string> shown = ImportSettingsTests.Modal(() => ClickLink(type, "linkTypeFlowAdd"), null, step =>
                {
                    code = Find<ComboBox>(step, "DbTypeFlowCode").Text;
                    Answer(step, "DbTypeFlowName", "部门审批");
                    if (step.DialogResult != DialogResult.OK) step.DialogResult = DialogResult.Cancel;
                });
                shown.AddRange(ImportSettingsTests.Modal(Find<Button>(type, "bOk").PerformClick));
                Assert.Equal("第一步", code);
                Assert.Empty(shown);
                DataRow saved = AppSrv.ItemDataGet("aop_type1", ((string[])type.Message)[0]).Tables["aop_typeflow"].Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { 1, "部门审批" }, new[] { saved["typeflow_code"], saved["typeflow_name"] });
            }
        }
    }
}
