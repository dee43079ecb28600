/*
 * Loads one call record by its ID into the subject box, body editor and attachment list, lets the
 * user add, open, save, delete and record attachments, and writes everything back on save. Each
 * list item carries an ID in Name and a path or stored name in Tag; a rooted Tag marks a local
 * file, any other Tag a stored one. Load fills the dataset that the save handler later edits, so
 * Load must have run before a save. Removed items only leave the list; their rows are deleted, and
 * new local files are queued for upload, when saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Data;
using GARDAREX;
using GARDAREX.Common;
using GARDAREX.Win;
using GARDAREX.Db;

namespace GARDAREX.Mail
{
	/// <summary>
	/// 呼叫电话窗体
	/// </summary>
	public partial class FormNewTel : MyForm
	{

		#region ---变量定义---
		/// <summary>
		/// Call ID passed to the constructor; it selects the record to load, keys the item being
		/// recorded and tags uploads.
		/// </summary>
		string _TelID = "";
		#endregion


		#region ---构造函数---

		/// <summary>
		/// 构造函数
		/// </summary>
		public FormNewTel(string telID)
		{
			InitializeComponent();
			_TelID = telID;
		}
		#endregion


		#region ---窗体事件---

		/// <summary>
		/// 窗体尺寸变化
		/// </summary>
		private void FormNewTel_SizeChanged(object sender, EventArgs e)
		{
			// Both header panels follow the form width minus 140, leaving the right side for the
			// save button; a 900-wide form gives 760-wide panels.
			panel3.Width = this.Width - 140;
			panel4.Width = this.Width - 140;
		}
		#endregion


		#region ---控件事件---

		/// <summary>
		/// 窗体加载
		/// </summary>
		private void FormNewTel_Load(object sender, EventArgs e)
		{

			AppDataSet = AppSrv.TelGet(_TelID);

			// With no dataset or no mail row the form closes at once and nothing else loads.
			if (AppDataSet == null || AppDataSet.Tables["aop_mail"].Rows.Count == 0)
			{
				this.Close();
				return;
			}
			DataRow dr = AppDataSet.Tables["aop_mail"].Rows[0];

			this.DbMailSubject.Text = dr["mail_subject"].ToString();
			string strHtml = dr["mail_bodyhtml"].ToString();
			string strText = dr["mail_bodytext"].ToString();
			string strIsHtml = dr["mail_html"].ToString();

			// Only the value "1" selects HTML; any other value, empty included, shows the plain
			// text.
			this.DbMailBody.IsHtml = (strIsHtml == "1") ? true : false;
			this.DbMailBody.DocumentText = (strIsHtml == "1") ? strHtml : strText;

			lvAttachment.Clear();
			foreach (DataRow drAtta in AppDataSet.Tables["aop_res"].Rows)
			{
				string ResID = drAtta["res_id"].ToString();
				string ResName = drAtta["res_name"].ToString();
				int ResSize = (int)drAtta["res_size"];
				Icon ico = CommonSrv.GetFileSmallIcon(ResName);
				// Loaded items use their own name as icon key, so each gets its own icon entry.
				imageList1.Images.Add(ResName, ico);
				// Each loaded item is keyed by res_id, and Tag holds only the stored name. Save
				// relies on this: only rooted Tags count as local files.
				ListViewItem lvi = new ListViewItem(ResName + " (" + CommonSrv.FormatSizeToKB(ResSize) + ")", ResName);
				lvi.Name = ResID;
				lvi.Tag = ResName;
				lvAttachment.Items.Add(lvi);
				// Black marks an attachment already cached under its res_id, gray one not yet
				// cached.
				string strCacheFile = AppSrv.AppCachePath + ResID;
				if (File.Exists(strCacheFile))
				{
					lvi.ForeColor = Color.Black;
				}
				else
				{
					lvi.ForeColor = Color.Gray;
				}
			}
		}

		/// <summary>
		/// 添加附件
		/// </summary>
		private void bMailAtta_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// A new file gets a fresh GUID as Name and its full path as Tag, so save finds no
				// stored row for it and queues it for upload.
				string ResID = AppSrv.NewGuid;
				string ResName = ofd.FileName;
				FileInfo fi = new FileInfo(ResName);
				string ResSize = CommonSrv.FormatSizeToKB(new FileInfo(ResName).Length);
				// Icons for added files are shared per extension and added only once.
				if (!imageList1.Images.ContainsKey(fi.Extension))
				{
					imageList1.Images.Add(fi.Extension, CommonSrv.GetFileSmallIcon(ofd.FileName));
				}
				ListViewItem lvi = new ListViewItem(fi.Name + "(" + ResSize + ")", fi.Extension);
				lvi.Name = ResID;
				lvi.Tag = ResName;
				lvAttachment.Items.Add(lvi);
			}
		}

		/// <summary>
		/// 附件右键菜单显示前事件
		/// </summary>
		private void cmsAtta_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// With nothing selected the menu does not show at all.
			if (lvAttachment.SelectedIndices.Count == 0)
			{
				e.Cancel = true;
				return;
			}
			string fileName = lvAttachment.SelectedItems[0].Tag.ToString().ToLower();
			// Names without a dot, names containing any listed extension, and names
			// ResSrv.IsRunFile flags get Open disabled; Save and Delete stay enabled.
			if (fileName.Contains(".") == false || fileName.Contains(".exe") || fileName.Contains(".bat") || fileName.Contains(".msi") || fileName.Contains(".vbs") || fileName.Contains(".js") || fileName.Contains(".cmd") || fileName.Contains(".scr") || ResSrv.IsRunFile(fileName))
			{
				tsmAttaOpen.Enabled = false;
			}
			else
			{
				tsmAttaOpen.Enabled = true;
			}
		}

		/// <summary>
		/// 附件右键菜单项点击事件
		/// </summary>
		private void cmsAtta_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The menu is closed before any dialog or started process appears.
			cmsAtta.Hide();
			if (e.ClickedItem == tsmAttaOpen)
			{
				string fileName = lvAttachment.SelectedItems[0].Tag.ToString();
				try
				{
					// A rooted Tag is a local file started directly; otherwise the stored copy
					// opens through AttachmentOpenStored, and an empty name does nothing.
					if (Path.IsPathRooted(fileName))
					{
						Process.Start(fileName);
					}
					else
					{
						string ResID = lvAttachment.SelectedItems[0].Name;
						if (fileName != "")
						{
							AttachmentOpenStored(ResID, fileName);
						}
					}
				}
				catch (Exception ex)
				{
					MessageBoxShow("打开失败：" + ex.Message, false);
				}
			}
			else if (e.ClickedItem == tsmAttaSave)
			{
				string ResID = lvAttachment.SelectedItems[0].Name;
				string fileName = lvAttachment.SelectedItems[0].Tag.ToString();
				SaveFileDialog s = new SaveFileDialog();
				s.Filter = "所有文件 (*.*)|*.*";
				s.FilterIndex = 1;
				s.RestoreDirectory = true;
				s.FileName = fileName;
				if (s.ShowDialog() == DialogResult.OK)
				{
					try
					{
						string strFileName = s.FileName;
						// Only a local file is copied, overwriting the chosen target; for a stored
						// attachment the dialog ends with no copy.
						if (Path.IsPathRooted(fileName))
						{
							File.Copy(fileName, strFileName, true);
						}
					}
					catch (Exception ex)
					{
						MessageBoxShow("另存失败：" + ex.Message, false);
					}
				}
			}
			else if (e.ClickedItem == tsmAttaDel)
			{
				if (lvAttachment.SelectedItems.Count != 1)
				{
					return;
				}
				// Only the list item goes; the matching aop_res row is deleted when saving.
				lvAttachment.SelectedItems[0].Remove();
				lvAttachment.Refresh();
			}
		}

		/// <summary>
		/// A stored attachment opens from its cached copy, downloaded first when not there yet.
		/// </summary>
		private void AttachmentOpenStored(string resID, string fileName)
		{
			// The cached copy sits in a folder named after the res_id, as cache path, then the id,
			// then "/report.doc" for a file so named.
			string cacheFile = AppSrv.AppCachePath + resID + "/" + fileName;
			if (!File.Exists(cacheFile))
			{
				AppSrv.FileDownloadLog("21", resID, fileName, "", "");
				// If the download dialog does not return OK, nothing is opened.
				if (new GARDAREX.Win.FormBarFile(resID, fileName).ShowDialog() != DialogResult.OK) return;
			}
			Process.Start(cacheFile);
		}

		/// <summary>
		/// 双击附件事件
		/// </summary>
		private void lvAttachment_DoubleClick(object sender, EventArgs e)
		{
			if (lvAttachment.SelectedItems.Count != 1)
			{
				return;
			}
			string fileName = lvAttachment.SelectedItems[0].Tag.ToString();
			string ResID = lvAttachment.SelectedItems[0].Name;
			FormFileAtta dlg = new FormFileAtta(ResID, fileName, true);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// The dialog's Message is "1" to open; any other value is taken as the path to
				// copy to.
				string strResult = dlg.Message.ToString();
				if (strResult == "1")
				{
					//直接打开
					try
					{
						if (Path.IsPathRooted(fileName))
						{
							Process.Start(fileName);
						}
						else
						{
							if (fileName != "")
							{
								AttachmentOpenStored(ResID, fileName);
							}
						}
					}
					catch (Exception ex)
					{
						MessageBoxShow("打开失败：" + ex.Message, false);
					}
				}
				else
				{
					//另存
					try
					{
						if (Path.IsPathRooted(fileName))
						{
							File.Copy(fileName, strResult, true);
						}
					}
					catch (Exception ex)
					{
						MessageBoxShow("另存失败：" + ex.Message, false);
					}
				}
			}
		}

		/// <summary>
		/// 附件键盘Delete按键事件
		/// </summary>
		private void lvAttachment_KeyUp(object sender, KeyEventArgs e)
		{
			// Same as the menu's Delete: the list loses the item and save removes its row.
			if (e.KeyCode == Keys.Delete && lvAttachment.SelectedItems.Count == 1)
			{
				lvAttachment.SelectedItems[0].Remove();
			}
		}

		/// <summary>
		/// 开始录音
		/// </summary>
		private void tsbRecStart_Click(object sender, EventArgs e)
		{
			FormFrame frm = (AppSrv.AppFrame as FormFrame);
			// Recording runs only when the application frame is a FormFrame; otherwise the click
			// does nothing.
			if (frm != null)
			{
				tsbRecStart.Enabled = false;
				tslRecSta.Visible = true;
				tsbRecStop.Enabled = true;
				// The start time kept in Tag is what timer1_Tick measures from.
				tslRecSta.Tag = DateTime.Now;
				tslRecSta.Text = "00:00";
				// Numbered from the current item count, so with two attachments the name ends in
				// 3.wav.
				string flagName = "录音文件" + (lvAttachment.Items.Count + 1).ToString() + ".wav";
				string fileName = frm.MyPhoneSrv.TelRecStart(_TelID, flagName);
				if (!imageList1.Images.ContainsKey(".wav"))
				{
					imageList1.Images.Add(".wav", CommonSrv.GetFileSmallIcon(flagName));
				}
				ListViewItem lvi = new ListViewItem(flagName + "(正在录音...)", ".wav");
				// Keyed by the call ID while recording, so the stop handler can find this item.
				lvi.Name = _TelID;
				lvi.Tag = fileName;
				lvAttachment.Items.Add(lvi);
				timer1.Start();
			}
		}

		/// <summary>
		/// Shows elapsed time once a second via TimeSpan.ToString, so 65 seconds reads 00:01:05
		/// followed by fractional seconds.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			TimeSpan ts = DateTime.Now - (DateTime)tslRecSta.Tag;
			tslRecSta.Text = ts.ToString();
		}

		/// <summary>
		/// 结束录音
		/// </summary>
		private void tsbRecStop_Click(object sender, EventArgs e)
		{
			// Buttons and timer reset even when no FormFrame is present.
			timer1.Stop();
			tsbRecStart.Enabled = true;
			tslRecSta.Visible = false;
			tsbRecStop.Enabled = false;
			FormFrame frm = (AppSrv.AppFrame as FormFrame);
			if (frm != null)
			{
				if (lvAttachment.Items.ContainsKey(_TelID))
				{
					frm.MyPhoneSrv.TelRecStop(_TelID);
					ListViewItem lvi = lvAttachment.Items[_TelID];
					// A fresh GUID frees the call-ID key for the next recording and makes save
					// treat the file as new, since no aop_res row has that ID.
					lvi.Name = AppSrv.NewGuid;
					string fileName = lvi.Tag.ToString();
					if (File.Exists(fileName))
					{
						// Size is appended only when the recorded file exists; otherwise the text
						// keeps its recording suffix.
						lvi.Text = lvi.Text.Replace("(正在录音...)", "") + " (" + CommonSrv.FormatSizeToKB(new FileInfo(fileName).Length) + ")";
					}
				}
			}
		}

		/// <summary>
		/// 保存
		/// </summary>
		private void bSend_Click(object sender, EventArgs e)
		{
			try
			{
				// The size starts from a fixed 250 and adds the body length plus the byte size of
				// each file, local or stored. Example: a 1,000-character text body and one 2,048-byte file
				// give 3,298.
				long maillen = 250;
				string strHtml = this.DbMailBody.IsHtml ? "1" : "0";
				string strHtmlBox = this.DbMailBody.DocumentText;
				string strTextBox = this.DbMailBody.BodyText;
				// Only the body in use is counted: the HTML document text when IsHtml is set, else
				// the plain text.
				maillen += (strHtml == "1") ? strHtmlBox.Length : strTextBox.Length;
				foreach (ListViewItem lvi in lvAttachment.Items)
				{
					string strFilenName = lvi.Tag.ToString();
					if (Path.IsPathRooted(strFilenName))
					{
						if (File.Exists(strFilenName))
						{
							maillen += new FileInfo(strFilenName).Length;
						}
						else
						{
							// A local file that has vanished aborts the whole save. The outer
							// catch shows this, and the form stays open and unsaved.
							throw new Exception("文件不存在：" + strFilenName);
						}
					}
					else
					{
						// Stored items add their recorded res_size; an item with no matching row
						// adds nothing.
						DataRow stored = AppDataSet.Tables["aop_res"].Rows.Find(lvi.Name);
						if (stored != null) maillen += (int)stored["res_size"];
					}
				}

				DataRow dr = AppDataSet.Tables["aop_mail"].Rows[0];
				dr["mail_subject"] = this.DbMailSubject.Text;
				dr["mail_html"] = strHtml;
				dr["mail_bodytext"] = strTextBox;
				dr["mail_bodyhtml"] = strHtmlBox;
				dr["mail_todate"] = DateTime.Now;
				// Counts every list item, local and stored alike.
				dr["mail_atta"] = lvAttachment.Items.Count;
				dr["mail_size"] = maillen;

				#region --删除附件--
				int maildetailcount = AppDataSet.Tables["aop_res"].Rows.Count;
				// Walking from the end keeps the unvisited indices valid if Delete removes a row
				// outright; rows whose res_id is no longer in the list are deleted.
				for (int i = maildetailcount - 1; i >= 0; i--)
				{
					DataRow drDetail = AppDataSet.Tables["aop_res"].Rows[i];
					string ResID = drDetail["res_id"].ToString();
					if (!lvAttachment.Items.ContainsKey(ResID))
					{
						drDetail.Delete();
					}
				}

				// The dataset is saved before uploads are queued, so a failing save reaches the
				// catch with nothing queued.
				AppSrv.TelSave(AppDataSet);

				foreach (ListViewItem lvi in lvAttachment.Items)
				{
					string ResID = lvi.Name;

					// Items with no aop_res row are new; only those whose local path still exists
					// get an upload entry, tagged with the call ID.
					if (AppDataSet.Tables["aop_res"].Rows.Find(ResID) == null)
					{
						string ResName = lvi.Tag.ToString();
						if (Path.IsPathRooted(ResName))
						{
							if (File.Exists(ResName))
							{
								AppSrv.FileUploadLog("10", ResName, _TelID);
							}
						}
					}
				}
				// Starts the transfers queued for this call.
				AppSrv.FileUpDownStart(_TelID);
				#endregion

				// This is set only when every step above succeeded, which is how the caller tells
				// a saved form from a cancelled one; the saved form closes, so its files are stored once.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBoxShow("保存失败：" + ex.Message, false);
			}

		}

		#endregion

	}
}
