/*
 * Edits one mail item in a form. Load reads the item row, or creates a draft row when there is no
 * id. It adds extra fields from the type's column definitions, lists the sender accounts,
 * pre-fills reply or forward content from the items in _AddItems, and sets which controls are
 * usable for the action code. If the item's type has flow rows, a flow panel is shown and the To
 * box and send button switch to review use. MailSend, reached from the save and send buttons,
 * moves the flow step, checks addresses and attachment size, and writes the item, attachment and
 * flow sets through WEBAPP. It then starts file transfers and, when none are needed, sends. Load
 * must run first, because MailSend reads row 0 of AppDataSet, _DataSetFlow and the account tag
 * that Load sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using WEBAPP = GARDAREX.Win.AppSrv;
using WEBRES = GARDAREX.Mail.Properties.Resources;

using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
	/// <summary>
	/// 电子邮件
	/// </summary>
	public class FormItemMail : GARDAREX.Win.MyForm
	{
		/// <summary>
		/// Load also turns "1" into "5" when the loaded row's item_rs is "D", so a draft opened for
		/// editing stays editable.
		/// </summary>
		private string _MailAction = "0";	//0-新建 1-编辑 2-回复 3-回复全部 4-转发 5-撤回
		/// <summary>
		/// Item ids separated by '|'. Load reads them only for actions 2, 3 and 4; the reply and
		/// forward buttons pass the current _ItemID here.
		/// </summary>
		private string _AddItems = "";
		/// <summary>
		/// Empty means a new item; Load then assigns a new GUID. For reply and forward, MailSend
		/// swaps in another new GUID so the saved row is a new record.
		/// </summary>
		private string _ItemID = "";
		/// <summary>
		/// Comes from the constructor, the loaded row, or the "TypeIDGet" lookup. It selects both
		/// the extra column definitions and the flow set.
		/// </summary>
		private string _ItemType = "";
		/// <summary>
		/// Set from the constructor, the loaded row or the type template. MailSend replaces it with
		/// the "ItemBoxGet" result when sending.
		/// </summary>
		private string _ParentItem = "";
		private string _ParentNamePath = "";
		/// <summary>
		/// Null or empty means the type has no review flow. Rows are looked up by flow_code;
		/// MailSend changes their flow_sta and saves the set back.
		/// </summary>
		private DataSet _DataSetFlow;

		private IContainer components;
		private Label lLine;
		private MyButton bMailTo;
		private MyPanel pHeadMenu;
		private ToolStrip tsMenu;
		private MyTextBox DbMailCc;
		private MyButton bMailCc;
		private MyButton bMailAtta;
		private Label label1;
		private MyButton bSend;
		private FlowLayoutPanel pHead;
		private MyPanel panel1;
		private MyPanel panel2;
		private MyPanel panel3;
		private MyPanel panel4;
		private MyTextBox DbMailTo;
		private ContextMenuStrip cmsAtta;
		private ToolStripMenuItem tsmAttaOpen;
		private ToolStripMenuItem tsmAttaSave;
		private ToolStripSeparator tssAtta1;
		private ToolStripMenuItem tsmAttaDel;
		public MyListView lvAttachment;
		private MyRichHtmlBox DbMailBody;
		private MyTextBox DbMailSubject;
		public ImageList imageList1;
		private MyToolStripButton tsMenuModel;
		private ToolStripSeparator tsMenuS1;
		private ToolStripButton tsMenuSave;
		private ToolStripButton tsMenuReply;
		private ToolStripButton tsMenuTrans;
		private ToolStripSeparator tsMenuS2;
		private ToolStripSeparator tsMenuS3;
		private ToolStripDropDownButton tsMenuPri;
		private ToolStripMenuItem tsMenuPri1;
		private ToolStripMenuItem tsMenuPri2;
		private ToolStripMenuItem tsMenuPri3;
		private ToolStripDropDownButton tsMenuSafe;
		private ToolStripMenuItem tsMenuSafe1;
		private ToolStripMenuItem tsMenuSafe2;
		private ToolStripSeparator tssMailSafe1;
		private ToolStripMenuItem tsMenuSafe3;
		private ToolStripMenuItem tsMenuSafe4;
		private ToolStripMenuItem tsMenuSafe5;
		private ToolStripMenuItem tsMenuSafe6;
		private ToolStripSeparator tssMailSafe2;
		private ToolStripMenuItem tsMenuSafe7;
		private ToolStripSeparator tsMenuS4;
		private ToolStripDropDownButton tsMenuType;
		private ToolStripDropDownButton tsMenuEma;
		private MyPanel pHeadFm;
		private MyLabel lMailFm;
		private MyTextBox DbMailFm;
		private MyToolStripButton tsMenuAtta;
		private ToolStripMenuItem tsMenuReplyAll;
		private MyPanel pHeadFlow;
		private MyPanel panelBody;
		private Panel panelBody1;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="itemID">编号:打开</param>
		/// <param name="mailAction">0-新建 1-编辑 2-回复 3-回复全部 4-转发</param>
		/// <param name="addItems">默认数据集中的附加记录</param>
		public FormItemMail(string itemID, string mailAction, string addItems)
		{
			InitializeComponent();
			// Only stores the arguments; all loading waits for FormItemMail_Load.
			_ItemID = itemID;
			_ItemType = "";
			_MailAction = mailAction;
			_AddItems = addItems;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="itemType">发表新的类型</param>
		/// <param name="parentItem">新的记录的父项编号</param>
		/// <param name="parentNamePath">新的记录的父项名称</param>
		/// <param name="addAddr">默认收件人地址</param>
		public FormItemMail(string itemType, string parentItem, string parentNamePath, string addAddr)
		{
			InitializeComponent();
			_ParentItem = parentItem;
			_ParentNamePath = parentNamePath;
			_ItemType = itemType;
			_MailAction = "0";
			if (!string.IsNullOrEmpty(addAddr))
			{
				// Looks up the mail address of the person addAddr before Load runs. Load keeps it
				// for a new item unless a flow step replaces the To text with its reviewer.
				DbMailTo.Text = WEBAPP.ItemDataScalar("itemman", addAddr, "itemman_mail");
			}
		}

		/// <summary>
		/// 装载界面
		/// </summary>
		private void FormItemMail_Load(object sender, EventArgs e)
		{
			FormID = "GARDAREX.Item.Mail";
			string itemMail = "";

			// With an empty _ItemID only the table layout is used: the draft branch below adds the
			// row that every later Rows[0] access relies on.
			AppDataSet = WEBAPP.ItemDataGet("aop_item", _ItemID, "E01");
			if (_ItemID != "" && AppDataSet.Tables[0].Rows.Count > 0)
			{
				_ItemType = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
				_ParentItem = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
				_ParentNamePath = AppDataSet.Tables[0].Rows[0]["item_path2"].ToString();

				if (_MailAction == "1" && AppDataSet.Tables[0].Rows[0]["item_rs"].ToString() == "D")
				{
					// Draft edits are treated as "5", which makes tHas true below and keeps the
					// editor, save and send usable.
					_MailAction = "5";	//草稿中的信息
				}
			}
			if (string.IsNullOrEmpty(_ItemType))
			{
				// Fallback when neither the constructor nor the loaded row gave a type.
				_ItemType = WEBAPP.ItemDataScalar("TypeIDGet", "E01");
			}

			//构造类型指定的显示框架
			DataSet dsTypeCol = WEBAPP.ItemDataGet("aop_typecol", _ItemType);
			// The extra field strip is shown only when the type defines at least one column.
			panelBody1.Visible = (dsTypeCol.Tables[0].Rows.Count > 0);
			// Running top offset for generated controls; each row adds 28, so three columns sit at
			// y 0, 28 and 56.
			int y = 0;
			foreach (DataRow drTypeCol in dsTypeCol.Tables[0].Rows)
			{
				string dbTypeCol_Type = drTypeCol["typecol_dbtype"].ToString();		//数据库字段类型:1-字符型 2-整数型 3-小数型 4-日期型 9-图片型
				string dbTypeCol_Name = drTypeCol["typecol_name"].ToString();		//列定义名称
				string dbTypeCol_Col = drTypeCol["typecol_column"].ToString();		//数据库字段名称:4字节[大写字母]+[下划线]+1-30字节[大小写字母][数字][下划线] aop_xyz
				string dbTypeCol_Default = drTypeCol["typecol_default"].ToString();	//默认值-1
				string dbTypeCol_Format = drTypeCol["typecol_format"].ToString();	//格式化 1-货币 2-百分比 3-正负反色 N9.2-数字格式定义 C-字符格式 H-HTML格式 L-固定列表 D-日期格式 HH:mm:ss-时间格式 yyyy-MM-dd-日期格式 yyyy-MM-dd HH:mm:ss-日期时间格式
				string dbTypeCol_Box = drTypeCol["typecol_box"].ToString();			//适用控件类型定义:0-统一格式 1-员工控件 2-代码控件 3-选择按钮 4-日期型
				string dbTypeCol_List = drTypeCol["typecol_list"].ToString();		//代码类型（见后台数据字典）
				if (!string.IsNullOrEmpty(dbTypeCol_List))
				{
					// Turns every listed separator into '|', for example "a,b；c" becomes "a|b|c".
					dbTypeCol_List = dbTypeCol_List.Replace(",", "|").Replace(";", "|").Replace(" ", "|").Replace("，", "|").Replace("；", "|").Replace("、", "|");
				}
				dbTypeCol_List = new HashItemSrv(dbTypeCol_List, false).Join();	//规范成以|分割的连续字符串

				//根据不同的类型格式构造UI控件
				MyLabel lControl1 = new MyLabel();
				lControl1.Text = dbTypeCol_Name + "：";
				lControl1.AutoSize = true;
				lControl1.Location = new Point(16, y);
				panelBody1.Controls.Add(lControl1);

				// The control is chosen in this order: a date column always gets a date picker,
				// whatever its box setting. Then box "2" gives a drop-down list, box "3" a
				// read-only option box, and anything else a text box. Each is bound to the named
				// aop_item column through FormLoad(this).
				if (dbTypeCol_Type == "4")
				{
					MyDateTimePicker myControl1 = new MyDateTimePicker();
					myControl1.Width = 713;
					myControl1.Location = new Point(98, y);
					panelBody1.Controls.Add(myControl1);
					y += 28;
					myControl1.BindTableName = "aop_item";
					myControl1.BindColumnName = dbTypeCol_Col;
					myControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
					myControl1.FormLoad(this);
				}
				else if (dbTypeCol_Box == "2")
				{
					MyComboBox myComboBox2 = new MyComboBox();
					myComboBox2.Width = 713;
					myComboBox2.Location = new Point(95, y);
					myComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
					panelBody1.Controls.Add(myComboBox2);
					y += 28;
					myComboBox2.BindTableName = "aop_item";
					myComboBox2.BindColumnName = dbTypeCol_Col;
					myComboBox2.DefaultItemList = dbTypeCol_List;
					myComboBox2.FormLoad(this);
					myComboBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;		//展开列表宽度
				}
				else if (dbTypeCol_Box == "3")
				{
					MyOptionBox myOptionBox2 = new MyOptionBox();
					myOptionBox2.Width = 713;
					myOptionBox2.Location = new Point(95, y);
					myOptionBox2.ReadOnly = true;
					panelBody1.Controls.Add(myOptionBox2);
					y += 28;
					myOptionBox2.BindTableName = "aop_item";
					myOptionBox2.BindColumnName = dbTypeCol_Col;
					myOptionBox2.FormLoad(this);
					myOptionBox2.Tag = dbTypeCol_Name;
					// The option box value is picked through myOpteionBox_PopOptionBox; the label
					// text kept in Tag becomes the dialog title.
					myOptionBox2.PopOptionBox += myOpteionBox_PopOptionBox;
					myOptionBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				}
				else
				{
					MyTextBox myText1 = new MyTextBox();
					myText1.Width = 713;
					myText1.Location = new Point(98, y);
					panelBody1.Controls.Add(myText1);
					y += 28;
					myText1.BindTableName = "aop_item";
					myText1.BindColumnName = dbTypeCol_Col;
					myText1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
					myText1.FormLoad(this);
				}

				//定义格式化
				if (!string.IsNullOrEmpty(dbTypeCol_Format))
				{
					// A column format is applied only when one is defined.
					DataColumnSrv dcSrv = new DataColumnSrv(AppDataSet.Tables[0].Columns[dbTypeCol_Col]);
					dcSrv.DataFormat = dbTypeCol_Format;
				}

				//定义默认值
				try
				{
					// A date column first defaults to now, then an explicit default overrides it.
					// A missing column or a default that will not convert is swallowed by the
					// empty catch, and that column keeps no default.
					if (dbTypeCol_Type == "4")
					{
						AppDataSet.Tables[0].Columns[dbTypeCol_Col].DefaultValue = DateTime.Now;
					}
					if (!string.IsNullOrEmpty(dbTypeCol_Default))
					{
						AppDataSet.Tables[0].Columns[dbTypeCol_Col].DefaultValue = dbTypeCol_Default;
					}
				}
				catch { }
			}

			if (_ItemID == "")
			{
				// New draft: item_root points at itself, item_rs is "D" and item_read is "0". The
				// row is added before the template fields are copied in.
				DataRow drItem = AppDataSet.Tables[0].NewRow();
				_ItemID = WEBAPP.NewGuid;

				drItem["item_id"] = _ItemID;
				drItem["item_org"] = WEBAPP.SessionOrgGod;
				drItem["item_type"] = _ItemType;
				drItem["item_name"] = "";
				drItem["item_read"] = "0";
				drItem["item_parent"] = _ParentItem;
				drItem["item_sta"] = "1";
				drItem["item_del"] = "0";
				drItem["item_no"] = 10;
				drItem["item_imp"] = "3";
				drItem["item_rs"] = "D";	//草稿
				drItem["item_root"] = _ItemID;
				drItem["item_flow"] = "";

				drItem["item_own"] = WEBAPP.SessionUserID;
				drItem["item_ownname"] = WEBAPP.SessionUserName;
				drItem["item_firstuser"] = WEBAPP.SessionUserName;
				drItem["item_firstdate"] = DateTime.Now;
				drItem["item_lastuser"] = WEBAPP.SessionUserName;
				drItem["item_lastdate"] = DateTime.Now;
				drItem["item_readuser"] = WEBAPP.SessionUserName;
				drItem["item_readdate"] = DateTime.Now;
				drItem["item_loguser"] = WEBAPP.SessionUserName;
				drItem["item_logdate"] = DateTime.Now;
				AppDataSet.Tables[0].Rows.Add(drItem);

				// The type template is used only when all five extended properties exist. It sets
				// the type name, image and starting body, and moves the parent only when path1 is
				// non-empty.
				if (dsTypeCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1name") &&
					dsTypeCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1imag") &&
					dsTypeCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1doc") &&
					dsTypeCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1path1") &&
					dsTypeCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1item1"))
				{
					drItem["type1_name"] = dsTypeCol.Tables[0].ExtendedProperties["__gardarex_type1name"].ToString();
					drItem["type1_imag"] = dsTypeCol.Tables[0].ExtendedProperties["__gardarex_type1imag"].ToString();
					drItem["item_body"] = dsTypeCol.Tables[0].ExtendedProperties["__gardarex_type1doc"].ToString();
					if (!string.IsNullOrEmpty(dsTypeCol.Tables[0].ExtendedProperties["__gardarex_type1path1"].ToString()))
					{
						_ParentItem = dsTypeCol.Tables[0].ExtendedProperties["__gardarex_type1path1"].ToString();
						_ParentNamePath = dsTypeCol.Tables[0].ExtendedProperties["__gardarex_type1item1"].ToString();
						drItem["item_parent"] = _ParentItem;
						drItem["item_path2"] = _ParentNamePath;
					}
				}

				// Title for a new item: parent path, then "\新建" plus the type name.
				Text = _ParentNamePath + "\\新建" + drItem["type1_name"].ToString() + "......";
			}
			else
			{
				//判断是否被流程锁住，审核后邮件不可修改
				if (!WEBAPP.ItemRightGet(_ItemID, "3"))
				{
					// Without right "3" on the item, every common control on the form becomes
					// read-only.
					ICommonControl[] myCtrls = WEBAPP.GetICommonControls(this);
					foreach (ICommonControl myCtrl in myCtrls)
					{
						myCtrl.SetReadOnly(true);
					}
				}
				// The loaded sender text; the account loop below uses it to preselect the account
				// the mail came from.
				itemMail = AppDataSet.Tables[0].Rows[0]["item_fm"].ToString();
				Text = AppDataSet.Tables[0].Rows[0]["item_path2"].ToString() + "......";
			}
			tsMenuType.Text = AppDataSet.Tables[0].Rows[0]["type1_name"].ToString();
			tsMenuType.Image = ResSrv.GetImageFromKey(AppDataSet.Tables[0].Rows[0]["type1_imag"].ToString());

			//装入发件人
			DataSet ds2 = WEBAPP.ItemDataGet("aop_emasign");
			// Each account menu item carries {line-break flag, signature, alias} in Tag. MailSend
			// later reads index 0 for the XML decision and index 2 for the From alias.
			for (int i = 0, j = ds2.Tables[0].Rows.Count; i < j; i++)
			{
				DataRow dr2 = ds2.Tables[0].Rows[i];
				string ema = dr2["ema_account"].ToString();		//账号
				string eas = dr2["ema_sign"].ToString();		//签名
				string efc = dr2["ema_default"].ToString();		//换行标记
				string eal = dr2["ema_name"].ToString();		//别名
				if (string.IsNullOrEmpty(eal)) { eal = WEBAPP.SessionUserAlias; }
				ToolStripItem tsmei = tsMenuEma.DropDownItems.Add(eal + " <" + ema + ">", WEBRES._990211);
				tsmei.Name = ema;
				tsmei.Tag = new string[3] { efc, eas, eal };

				//发件人凭登录名判断
				if (i == 0 || WEBAPP.SessionUserMail == ema ||	//首次发送的记录
					itemMail.Contains(ema))								//回复的记录
				{
					// Matches are checked in order: the first account, then any that equals the
					// session mail or appears in itemMail. The last match wins, so a later
					// matching account overrides the first.
					tsMenuEma.Name = ema;				//邮箱账户
					tsMenuEma.Text = "发送账户 " + eal + " <" + ema + ">";			//菜单标题也是发件人的地址
					tsMenuEma.Tag = new string[3] { efc, eas, eal };
					if (_MailAction == "0" || _MailAction == "2" || _MailAction == "3" || _MailAction == "4")
					{
						if (!string.IsNullOrEmpty(CommonSrv.ExtractText(eas, 1)))
						{
							// Assigning BodyHtml replaces the previous signature, so only the last
							// chosen account's signature remains. It is applied only for new,
							// reply, reply-all and forward, and only when the signature has
							// visible text.
							DbMailBody.BodyHtml = eas;			//填写当前邮箱的签名
							DbMailBody.InsertHtml("<br/><br/><br/>", false);
						}
					}
				}
			}
			// A stored body with visible text, such as a type template, replaces the signature
			// just set, after macro expansion.
			string itembody = AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
			if (!string.IsNullOrEmpty(CommonSrv.ExtractText(itembody, 1)))
			{
				itembody = WEBAPP.MacroReplace(itembody);
				DbMailBody.BodyHtml = itembody;
			}

			//装入回复原有数据到窗体
			DataSet ds1 = AppDataSet.Copy();
			if (_MailAction == "2" || _MailAction == "3" || _MailAction == "4")
			{
				// For example "id1|id2" yields two ids; empty pieces are dropped.
				string[] addItems = _AddItems.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);	//116.aop_item  117.aop_item
				ds1.Clear();
				foreach (string addItem in addItems)
				{
					DataSet ds9 = WEBAPP.ItemDataGet("aop_item", addItem);
					ds1.Merge(ds9);
				}
				foreach (DataRow dr3 in ds1.Tables["aop_item"].Rows)
				{
					itemMail += dr3["item_fm"].ToString() == "R" ? dr3["item_to"].ToString() + dr3["item_cc"].ToString() : dr3["item_fm"].ToString();
				}
			}
			try
			{
				// Added and deleted rows are skipped, so the new draft row of a fresh mail adds no
				// subject, sender or body here.
				foreach (DataRow drItem in ds1.Tables["aop_item"].Rows)
				{
					if (drItem.RowState == DataRowState.Deleted || drItem.RowState == DataRowState.Added)
					{
						continue;
					}

					string iTitle = drItem["item_name"].ToString();

					if (_MailAction == "4")
					{
						// Forwarding keeps the source's flow position and root, so the new item
						// stays linked to the same flow.
						AppDataSet.Tables[0].Rows[0]["item_flow"] = drItem["item_flow"];
						AppDataSet.Tables[0].Rows[0]["item_root"] = drItem["item_root"];
					}

					string mFm = drItem["item_fm"].ToString();
					string mTo = drItem["item_to"].ToString();
					string mCc = drItem["item_cc"].ToString();
					string mBcc = drItem["item_bcc"].ToString();
					// Independent-send mode is restored when the source has a Bcc list, because
					// MailSend stores the To list in item_bcc in that mode.
					tsMenuModel.Checked = !String.IsNullOrEmpty(mBcc);
					string mFmDate = drItem["item_fmdate"].ToString();
					string mHtml = drItem["item_html"].ToString();		//1-Html
					string mBody = drItem["item_body"].ToString();
					// Several source items have their subjects and senders joined with spaces.
					DbMailSubject.Text += (string.IsNullOrEmpty(DbMailSubject.Text) ? "" : " ") + iTitle;
					DbMailFm.Text += (string.IsNullOrEmpty(DbMailFm.Text) ? "" : " ") + mFm + "   发件时间：" + mFmDate;

					if (_MailAction == "1" || _MailAction == "5")
					{
						//编辑
						DbMailTo.Text = CommonSrv.FormatMailAddr(DbMailTo.Text + "," + mTo + "," + mBcc);
						DbMailCc.Text = CommonSrv.FormatMailAddr(DbMailCc.Text + "," + mCc);
						DbMailBody.DocumentText = mBody;
					}
					else
					{
						// Reply adds the original sender; reply-all adds sender plus To; forward
						// adds nobody.
						DbMailTo.Text = CommonSrv.FormatMailAddr(DbMailTo.Text + "," + (_MailAction == "3" ? CommonSrv.FormatMailAddr(mFm + "," + mTo) :
																					_MailAction == "2" ? mFm : ""));
						//将邮件内容拷贝到新的邮件中
						string tHtml = "<br/><hr/>";
						// Angle brackets become square brackets and quotes are dropped, so
						// addresses show as text inside the quoted HTML header.
						tHtml += "<b style=\"font-size:10pt\">发件人: </b>" + mFm.Replace("<", "[").Replace(">", "]").Replace("\"", "");
						tHtml += "<br/><b style=\"font-size:10pt\">发送时间: </b>" + mFmDate;
						tHtml += "<br/><b style=\"font-size:10pt\">收件人: </b>" + mTo.Replace("<", "[").Replace(">", "]").Replace("\"", "");
						tHtml += "<br/><b style=\"font-size:10pt\">主题: </b>" + iTitle + "<br/><br/>";
						DbMailBody.InsertHtml(tHtml, true);
						DbMailBody.InsertHtml(mBody, true);
					}
				}
				// Attachments carry over only for edit, forward and draft; replies start without
				// them.
				if (ds1.Tables.Contains("aop_res")) //有附件
				{
					if (_MailAction == "1" || _MailAction == "4" || _MailAction == "5")
					{
						AppDataSet.Tables["aop_res"].Merge(ds1.Tables["aop_res"]);
						lvAttachment.ContextMenuStrip = cmsAtta;

						ResSrv.AttachmentBuild(lvAttachment, ds1);
					}
				}

				// No prefix for edit or draft, "转发: " for forward, "回复: " otherwise. For example,
				// a reply to "Plan" becomes "回复: Plan". An empty subject gets no prefix.
				DbMailSubject.Text = (string.IsNullOrEmpty(DbMailSubject.Text) ? "" : _MailAction == "1" || _MailAction == "5" ? "" : _MailAction == "4" ? "转发: " : "回复: ") + DbMailSubject.Text;
			}
			catch (System.Exception Err)
			{
				base.MessageBoxShow("错误", Err.Message, false);
			}

			ds1.Clear();
			// tHas is false only for view mode "1": viewing enables reply, reply-all, forward and
			// the spam menu, and locks editing. Every other action is editable.
			bool tHas = (_MailAction == "1" ? false : true);
			this.tsMenuSave.Enabled = tHas;
			this.tsMenuModel.Enabled = tHas;
			this.tsMenuAtta.Enabled = tHas;
			this.tsMenuPri.Enabled = tHas;
			this.tsMenuS4.Visible = tHas;
			this.tsMenuEma.Visible = tHas;
			DbMailBody.IsEditable = tHas;
			DbMailBody.ToolBarVisible = tHas;

			this.tsMenuSafe.Enabled = !tHas;
			this.tsMenuReply.Enabled = !tHas;
			this.tsMenuReplyAll.Enabled = !tHas;
			this.tsMenuTrans.Enabled = !tHas;
			DbMailSubject.ReadOnly = !tHas;
			DbMailTo.ReadOnly = !tHas;
			DbMailCc.ReadOnly = !tHas;
			this.bMailTo.Enabled = tHas;
			this.bMailCc.Enabled = tHas;
			this.bMailAtta.Enabled = tHas;
			this.pHeadFm.Visible = !tHas;
			this.bSend.Enabled = tHas;

			//加载流程文件
			string mainItem = AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
			if (string.IsNullOrEmpty(mainItem) && _MailAction == "0")
			{
				mainItem = _ItemID;
			}
			this._DataSetFlow = WEBAPP.ItemDataGet("aoa_flow", mainItem, _ItemType);
			int iFlowCount = _DataSetFlow == null ? 0 : _DataSetFlow.Tables[0].Rows.Count;
			if (_DataSetFlow != null && iFlowCount > 0)
			{
				this.tsMenuModel.Enabled = false;
				this.pHeadFlow.Visible = true;
				this.pHeadFm.Visible = false;

				PageChildFlow tFlow = new PageChildFlow(_DataSetFlow, 0);
				tFlow.Dock = DockStyle.Fill;
				this.pHeadFlow.Controls.Add(tFlow);

				// New or draft items enter the flow at code 2. There must be exactly one row with
				// flow_code 2 and flow_sta '2'; otherwise send is disabled.
				if (_MailAction == "0" || _MailAction == "5")	//发表、撤回，先以当前条目将自己关联到当前
				{
					bMailTo.Text = "审核人...";
					AppDataSet.Tables[0].Rows[0]["item_root"] = _ItemID;
					AppDataSet.Tables[0].Rows[0]["item_flow"] = "2";	//发表直接到审核
					DataRow[] drsFlow1 = _DataSetFlow.Tables[0].Select("flow_code=2 AND flow_sta='2'");
					if (drsFlow1.Length == 1)
					{
						string fName = drsFlow1[0]["flow_name"].ToString();
						DbMailTo.Text = drsFlow1[0]["flow_to"].ToString();
						DbMailTo.ReadOnly = drsFlow1[0]["flow_asso"].ToString() == "1" ? false : true; //批准阶段指定可以修改审核人
						bMailTo.Enabled = drsFlow1[0]["flow_asso"].ToString() == "1" ? true : false;
						// The subject becomes "【step name】user yyyy-MM-dd".
						DbMailSubject.Text = "【" + fName + "】" + WEBAPP.SessionUserName + System.DateTime.Now.ToString("yyyy-MM-dd");
					}
					else
					{
						DbMailSubject.Text = "流程异常,不能处理！";
						this.bSend.Enabled = false;
					}
				}
				else if (_MailAction == "1")
				{
					bMailTo.Text = "审核人...";
					bSend.Text = "审核...";
					// An empty item_flow counts as step "0".
					string iFlow = AppDataSet.Tables[0].Rows[0]["item_flow"].ToString();
					if (string.IsNullOrEmpty(iFlow))
					{
						iFlow = "0";
					}
					DataRow[] drsFlow = _DataSetFlow.Tables[0].Select("flow_code=" + iFlow);
					if (drsFlow.Length == 1)
					{
						string fName = drsFlow[0]["flow_name"].ToString();
						DbMailTo.Text = drsFlow[0]["flow_to"].ToString();
						DbMailCc.Text = drsFlow[0]["flow_cc"].ToString();
						DbMailTo.ReadOnly = true; //表示发件人是不可修改的
						this.bMailTo.Enabled = false; //表示发件人是不可修改的

						string fSta = drsFlow[0]["flow_sta"].ToString();
						// Only an active step ("2") can be reviewed; flow_edit and flow_asso
						// decide whether the body, attachments and reviewer may change. Status "3"
						// reads as returned, "0" as rejected and the rest as already handled; that
						// message goes red into the Cc box and send is disabled.
						if (fSta == "2")
						{
							DbMailBody.IsEditable = drsFlow[0]["flow_edit"].ToString() == "1" ? true : false;
							DbMailTo.ReadOnly = drsFlow[0]["flow_asso"].ToString() == "1" ? false : true;
							this.bMailTo.Enabled = drsFlow[0]["flow_asso"].ToString() == "1" ? true : false;
							this.bMailAtta.Enabled = drsFlow[0]["flow_edit"].ToString() == "1" ? true : false;
							this.bSend.Enabled = true;
						}
						else
						{
							DbMailCc.Text = fSta != "0" ?
											"当前流程【" + fName + "】" + (fSta == "3" ? "已退回" : "已处理") + ",不能重复审核！" :
											"当前流程【" + fName + "】被否决,流程结束！";
							this.bMailCc.Text = "提  醒...";
							DbMailCc.ForeColor = Color.Red;
							DbMailCc.ReadOnly = false;
							this.bSend.Enabled = false;
						}
					}
					else
					{
						DbMailSubject.Text = "流程异常,不能审核！";
						this.bSend.Enabled = false;
					}
				}
			}

			BindData();
			Width = ResSrv.GetEnvWidth(Width);
			Height = ResSrv.GetEnvHeight(Height);
			// Places the send button 105 px left of pHead's right edge and 30 px below its top;
			// both pHead handlers repeat this.
			this.bSend.Location = new Point(this.pHead.Location.X + this.pHead.Width - 105, this.pHead.Location.Y + 30);

			Show();
			// New and forwarded mail still need recipients, so To gets focus; other actions focus
			// the subject.
			if (_MailAction == "0" || _MailAction == "4")
			{
				DbMailTo.Focus();
			}
			else
			{
				DbMailSubject.Focus();
			}
		}

		#region 下拉列表

		/// <summary>
		/// 弹出选项框
		/// </summary>
		private object myOpteionBox_PopOptionBox(object sender, PopOptionBoxEventArgs e)
		{
			// Returns null for a non-click call. Otherwise it returns the chosen value, or the old
			// one when the dialog is cancelled or returns the same value. The bound row is written
			// only on a real change. A sender that is not an option box gets "".
			MyOptionBox DbItem = sender as MyOptionBox;
			Control cItem = sender as Control;
			if (DbItem != null)
			{
				if (!e.IsActionClick)	//防止导出EXCEL
				{
					return null;
				}

				string ov = e.DataRow[DbItem.BindColumnName].ToString();
				// The dialog lists values for this type and column, and its Message carries the
				// choice.
				FormListBusCol f = new FormListBusCol(_ItemType, DbItem.BindColumnName);
				f.Text = cItem.Tag as string;
				if (f.ShowDialog() == DialogResult.OK)
				{
					string v = f.Message as string;
					if (v != null && v != ov)
					{
						e.DataRow[DbItem.BindColumnName] = v;
						ov = v;
					}
				}
				DbItem.Focus();
				return ov;
			}
			else
			{
				return "";
			}
		}
		#endregion

		#region 菜单事件

		/// <summary>
		/// 回复
		/// </summary>
		private void tsMenuReply_Click(object sender, EventArgs e)
		{
			// Opens a new form with no item id and this item as the source for action "2". It
			// keeps the shared parent form, then closes this one.
			FormItemMail form1 = new FormItemMail("", "2", _ItemID);
			form1.AppShareForm = this.AppShareForm;
			form1.Show(this.Owner);
			this.Close();
		}

		/// <summary>
		/// 全部回复
		/// </summary>
		private void tsMenuReplyAll_Click(object sender, EventArgs e)
		{
			// Same as reply but with action "3", which also copies the original To addresses.
			FormItemMail form1 = new FormItemMail("", "3", _ItemID);
			form1.AppShareForm = this.AppShareForm;
			form1.Show(this.Owner);
			this.Close();
		}

		/// <summary>
		/// 转发
		/// </summary>
		private void tsMenuTrans_Click(object sender, EventArgs e)
		{
			// Action "4" copies body, attachments and flow position but no addresses.
			FormItemMail form1 = new FormItemMail("", "4", _ItemID);
			form1.AppShareForm = this.AppShareForm;
			form1.Show(this.Owner);
			this.Close();
		}

		/// <summary>
		/// 独立邮件模式UI
		/// </summary>
		private void tsMailModel_Click(object sender, EventArgs e)
		{
			// Independent mode disables and clears Cc, because MailSend then saves all To
			// addresses into the Bcc column. With an empty Cc, Contains("") is true and To is left
			// unchanged.
			tsMenuModel.Checked = !tsMenuModel.Checked;
			this.bSend.Text = tsMenuModel.Checked ? "独立发送" : "发送";
			this.bSend.Image = tsMenuModel.Checked ? WEBRES._990378 : WEBRES._990215;
			this.bMailCc.Enabled = tsMenuModel.Checked ? false : true;
			DbMailCc.ReadOnly = tsMenuModel.Checked ? true : false;
			if (DbMailTo.Text.Contains(DbMailCc.Text.Trim()))
			{
				DbMailTo.Text = ((DbMailCc.Text.Trim() == "") ? "" : DbMailCc.Text.Trim() + ",") + DbMailTo.Text;
			}
			DbMailCc.Text = "";
		}

		/// <summary>
		/// 中转附件模式UI
		/// </summary>
		private void tsMenuAtta_Click(object sender, EventArgs e)
		{
			// Relay mode only lifts MailSend's 5 MB attachment limit.
			tsMenuAtta.Checked = !tsMenuAtta.Checked;
			this.bMailAtta.Text = tsMenuAtta.Checked ? "中转附件.." : "附  件...";
		}

		/// <summary>
		/// 选择发送邮箱账户
		/// </summary>
		private void tsMailEma_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Choosing the current account again does nothing. Otherwise the old signature in the
			// body is swapped for the new one, or the new signature is inserted when the old one
			// is empty or no longer found.
			if (this.tsMenuEma.Text.EndsWith(e.ClickedItem.Text))
			{
				return;
			}
			string[] iOld = this.tsMenuEma.Tag as string[];
			string[] iNew = e.ClickedItem.Tag as string[];
			if (!string.IsNullOrEmpty(iOld[1]) && DbMailBody.BodyHtml.Contains(iOld[1]))
			{
				DbMailBody.BodyHtml = DbMailBody.BodyHtml.Replace(iOld[1], iNew[1]);
			}
			else
			{
				DbMailBody.InsertHtml(iNew[1], false);
			}
			tsMenuEma.Name = e.ClickedItem.Name;
			tsMenuEma.Text = "发送账户 " + e.ClickedItem.Text;	//菜单标题也是发件人的地址
			tsMenuEma.Tag = e.ClickedItem.Tag;
		}

		/// <summary>
		/// 垃圾邮件设置
		/// </summary>
		private void tsMenuSafe_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

		/// <summary>
		/// 选择优先级
		/// </summary>
		private void tsMenuPri_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Stores the chosen priority in Tag and mirrors its icon and text on the button.
			this.tsMenuPri.Tag = e.ClickedItem.Tag;			//3-普通 2-重要 1-紧急
			this.tsMenuPri.Image = e.ClickedItem.Image;
			this.tsMenuPri.Text = e.ClickedItem.Text;		//普通
		}

		/// <summary>
		/// 选择邮件附件类型
		/// </summary>
		private void tsMenuType_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

		/// <summary>
		/// 选择通讯录人员
		/// </summary>
		private void bMailTo_Click(object sender, EventArgs e)
		{
			FormListMan f = new FormListMan("itemman_mail");
			if (f.ShowDialog() == DialogResult.OK)
			{
				// Appends picked addresses with "; "; MailSend splits on both ';' and ','.
				this.DbMailTo.Text = (DbMailTo.Text == "" ? "" : DbMailTo.Text + "; ") + f.Message.ToString();
			}
		}

		/// <summary>
		/// 选择通讯录人员
		/// </summary>
		private void bMailCc_Click(object sender, EventArgs e)
		{
			FormListMan f = new FormListMan("itemman_mail");
			if (f.ShowDialog() == DialogResult.OK)
			{
				this.DbMailCc.Text = (DbMailCc.Text == "" ? "" : DbMailCc.Text + "; ") + f.Message.ToString();
			}
		}

		/// <summary>
		/// 文本有回车时调整高度
		/// </summary>
		private void textBox_TextChanged(object sender, EventArgs e)
		{
			MyTextBox ti = sender as MyTextBox;
			if (ti != null)
			{
				// Under five lines the box fits its text: 3 lines give 8 + 3 × 15 = 53 px. From
				// five lines on it keeps its height and scrolls.
				int i = ti.TrueLines;
				if (i < 5)
				{
					ti.Height = 8 + i * 15;
					ti.ScrollBars = ScrollBars.None;
				}
				else
				{
					ti.ScrollBars = ScrollBars.Vertical;
					ti.ScrollToCaret();
				}
			}
		}

		/// <summary>
		/// 调整宽度
		/// </summary>
		private void pHead_SizeChanged(object sender, EventArgs e)
		{
			// Keeps the four header rows 140 px narrower than the form, then moves the send
			// button.
			panel1.Width = this.Width - 140;
			panel2.Width = this.Width - 140;
			panel3.Width = this.Width - 140;
			panel4.Width = this.Width - 140;
			this.bSend.Location = new Point(this.pHead.Location.X + this.pHead.Width - 105, this.pHead.Location.Y + 30);
		}

		/// <summary>
		/// 调整位置
		/// </summary>
		private void pHead_LocationChanged(object sender, EventArgs e)
		{
			this.bSend.Location = new Point(this.pHead.Location.X + this.pHead.Width - 105, this.pHead.Location.Y + 30);
		}

		/// <summary>
		/// URL链接
		/// </summary>
		private void DbMailBody_HtmlCommand(object sender, HtmlCommandEventArgs e)
		{
			// Only the "OQ:ItemOpen" command is handled; it opens the linked item through the
			// shared FormItem, and nothing happens when there is none.
			if (e.CommandName == "OQ:ItemOpen")
			{
				FormItem form = this.AppShareForm as FormItem;
				if (form != null)
				{
					form.OpenItemDetail(e.CommandArg, false);
				}
			}
		}

		#endregion

		#region 附件管理

		/// <summary>
		/// 添加附件
		/// </summary>
		private void bMailAtta_Click(object sender, EventArgs e)
		{
			ResSrv.AttachmentAdd(this.lvAttachment);
		}

		/// <summary>
		/// 附件菜单
		/// </summary>
		private void cmsAtta_Opening(object sender, CancelEventArgs e)
		{
			// The menu is cancelled when nothing is selected.
			if (this.lvAttachment.SelectedIndices.Count == 0)
			{
				e.Cancel = true;
				return;
			}

			string eFile = this.lvAttachment.SelectedItems[0].Name;
			// An item whose text, apart from its name, contains "%" gets open and save disabled.
			bool isWork = !this.lvAttachment.SelectedItems[0].Text.Replace(eFile, "").Contains("%") ? true : false;
			if (!isWork)
			{
				this.tsmAttaOpen.Enabled = false;
				this.tsmAttaSave.Enabled = false;
				return;
			}

			this.tsmAttaSave.Enabled = true;
			eFile = eFile.ToLower();
			// Open stays disabled for names without a dot, with "(", with the listed executable or
			// script extensions, or that ResSrv.IsRunFile flags; save remains possible.
			if (!eFile.Contains(".") || eFile.Contains("(") ||
				eFile.Contains(".exe") || eFile.Contains(".bat") || eFile.Contains(".msi") ||
				eFile.Contains(".vbs") || eFile.Contains(".js") || eFile.Contains(".cmd") || eFile.Contains(".scr") || ResSrv.IsRunFile(eFile))
			{
				this.tsmAttaOpen.Enabled = false;
			}
			else
			{
				this.tsmAttaOpen.Enabled = true;
			}
		}
		
		/// <summary>
		/// 附件快键菜单的处理
		/// </summary>
		private void cmsAtta_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The menu is hidden before the action runs. Delete needs exactly one selected item.
			cmsAtta.Hide();
			if (e.ClickedItem == tsmAttaOpen)
			{
				ResSrv.AttachmentOpen(this.lvAttachment);
			}
			else if (e.ClickedItem == tsmAttaSave)
			{
				ResSrv.AttachmentSave(this.lvAttachment);
			}
			else if (e.ClickedItem == tsmAttaDel)
			{
				if (this.lvAttachment.SelectedItems.Count == 1)
				{
					ResSrv.AttachmentDel(this.lvAttachment);
				}
			}
		}

		/// <summary>
		/// 打开附件
		/// </summary>
		private void lvAttachment_DoubleClick(object sender, EventArgs e)
		{
			ResSrv.AttachmentDoubleClick(this.lvAttachment);
		}

		/// <summary>
		/// 删除附件
		/// </summary>
		private void lvAttachment_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (this.lvAttachment.SelectedItems.Count == 1)
				{
					ResSrv.AttachmentDel(this.lvAttachment);
				}
			}
		}

		#endregion
		
		#region 邮件数据操作

		/// <summary>
		/// 保存
		/// </summary>
		private void tsMenuSave_Click(object sender, EventArgs e)
		{
			// Saves as draft: no address checks, item_rs "D", no send.
			MailSend(false);
			return;
		}

		/// <summary>
		/// 发送
		/// </summary>
		private void bSend_Click(object sender, EventArgs e)
		{
			// Sends: checks addresses, moves to the "B02" box, item_rs "S".
			MailSend(true);
			return;
		}

		/// <summary>
		/// 发送邮件
		/// </summary>
		private void MailSend(bool hasSend)
		{
			//发送前判断审批数据
			try
			{
				// The flow step is settled first. When item_flow matches no flow row, the method
				// returns without saving anything.
				if (_DataSetFlow != null && _DataSetFlow.Tables[0].Rows.Count > 0)
				{
					string iFlow = this.AppDataSet.Tables[0].Rows[0]["item_flow"].ToString();
					DataRow[] drsFlow = _DataSetFlow.Tables[0].Select("flow_code=" + iFlow);
					if (drsFlow.Length == 0)
					{
						return;
					}

					string sta = "1";
					string msg = "同意";

					// Review mode is detected from the send button text set by Load. The dialog
					// returns {status, remark}; without review the step is approved as "同意".
					if (bSend.Text.Contains("审核"))
					{
						//审核中
						FormItemFlow d = new FormItemFlow(drsFlow[0]["flow_name"].ToString());
						if (d.ShowDialog() == DialogResult.Cancel)
						{
							return;							//不同意提交
						}

						string[] tMsg = d.Message as string[];
						// Status "1" approves, "0" rejects, "2" returns; any other value leaves
						// without saving.
						sta = tMsg[0];
						msg = tMsg[1];
					}
					if (sta == "1")
					{
						//当前记录批准，发送到最后，下一条记录批准
						drsFlow[0]["flow_sta"] = "1";
						drsFlow[0]["flow_text"] = msg;
						drsFlow[0]["flow_user"] = WEBAPP.SessionUserName;
						drsFlow[0]["flow_date"] = DateTime.Now;
						// A step with flow_step "1" ends the flow with item_flow "code=1".
						// Otherwise the next code becomes active: step 2 gives "2=3", and row 3
						// gets flow_sta "2". A non-numeric item_flow throws here and ends in the
						// catch.
						string stp = drsFlow[0]["flow_step"].ToString();
						if (stp == "1")
						{
							this.AppDataSet.Tables[0].Rows[0]["item_flow"] = iFlow + "=1";
						}
						else
						{
							int codeNext = int.Parse(iFlow) + 1;	//下一步
							this.AppDataSet.Tables[0].Rows[0]["item_flow"] = iFlow + "=" + codeNext.ToString();
							DataRow[] drsFlow2 = _DataSetFlow.Tables[0].Select("flow_code=" + codeNext);
							if (drsFlow2.Length > 0)
							{
								drsFlow2[0]["flow_sta"] = "2";
							}
						}
					}
					else if (sta == "0")
					{
						//当前记录被否决，该流程不成立
						drsFlow[0]["flow_sta"] = "0";
						drsFlow[0]["flow_text"] = msg;
						drsFlow[0]["flow_user"] = WEBAPP.SessionUserName;
						drsFlow[0]["flow_date"] = DateTime.Now;

						// Rejection ends the flow and clears both address boxes. The empty-address
						// check below is skipped whenever flow rows exist.
						this.AppDataSet.Tables[0].Rows[0]["item_flow"] = iFlow + "=0";
						this.DbMailTo.Text = "";
						this.DbMailCc.Text = "";
					}
					else if (sta == "2")
					{
						//当前记录被退回
						drsFlow[0]["flow_sta"] = "3";
						drsFlow[0]["flow_text"] = msg;
						drsFlow[0]["flow_user"] = WEBAPP.SessionUserName;
						drsFlow[0]["flow_date"] = DateTime.Now;

						// Return goes back one step, so "3" gives "3=2". When that step exists, it
						// becomes active again and To is set to the item's sender.
						int codeNext = int.Parse(iFlow) - 1;	//退回上一步
						this.AppDataSet.Tables[0].Rows[0]["item_flow"] = iFlow + "=" + codeNext.ToString();
						DataRow[] drsFlow2 = _DataSetFlow.Tables[0].Select("flow_code=" + codeNext);
						if (drsFlow2.Length > 0)
						{
							this.DbMailTo.Text = this.AppDataSet.Tables[0].Rows[0]["item_fm"].ToString();
							drsFlow2[0]["flow_sta"] = "2";
						}
					}
					else
					{
						return;
					}
				}

				this.Cursor = Cursors.WaitCursor;

				// Account tag: [0] line-break flag, [1] signature, [2] alias.
				string[] tmpa = this.tsMenuEma.Tag as string[];				//签名
				string tmpe = this.tsMenuEma.Name;							//邮箱账户
				string mailEFC = tmpa[0];									//换行符
				// In independent mode, all To addresses go to mailBodyTo, which is saved as
				// item_bcc, and mailTo stays empty.
				string mailBodyTo = this.tsMenuModel.Checked ? DbMailTo.Text.Trim() : "";
				string mailTo = !this.tsMenuModel.Checked ? DbMailTo.Text.Trim() : "";
				string mailCc = DbMailCc.Text.Trim();

				//当发表的时候必须给定收件人地址
				if (hasSend)
				{
					// An empty address list is refused only when the type has no flow steps (a
					// rejected step clears the addresses).
					if ((_DataSetFlow == null || _DataSetFlow.Tables[0].Rows.Count == 0) && mailTo + mailBodyTo + mailCc == "")
					{
						// Without flow rows, sending needs at least one address.
						base.MessageBoxShow("邮件地址中不能为空", false);
						this.Cursor = Cursors.Default;
						return;
					}
					//判断发包地址是否正确
					string mailAll = mailBodyTo + "," + mailTo + "," + mailCc;
					string[] mailToa = mailAll.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
					foreach (var item in mailToa)
					{
						if (!item.Contains("@"))
						{
							base.MessageBoxShow("存在不合法的邮件地址：" + item, false);
							this.Cursor = Cursors.Default;
							return;
						}
					}
				}

				mailBodyTo = CommonSrv.FormatMailAddr(mailBodyTo);
				mailTo = CommonSrv.FormatMailAddr(mailTo);
				mailCc = CommonSrv.FormatMailAddr(mailCc);
				// The formatted lists are written back to the boxes, so they stay formatted even
				// if saving fails later.
				DbMailTo.Text = this.tsMenuModel.Checked ? mailBodyTo : mailTo;
				DbMailCc.Text = mailCc;

				//容量检查
				long itemSize = 250;						//邮件结构容量

				//检查并修正正文中的图片路径
				//给定文本中的正确图片位置，例如：![a](/201405/08/EXP2_1.PNG)
				string mailBodyHtml = (DbMailBody.IsHtml ? "1" : "0");
				string mailBody = DbMailBody.DocumentText;
				string mailBodyText = DbMailBody.BodyText;
				if (mailBody.Contains("[") && mailBody.Contains("]"))
				{
					List<string> imgNames = CommonSrv.Split(mailBody, "src=\"", "\"", false);
					foreach (string imgName in imgNames)
					{
						List<string> imgNames2 = CommonSrv.Split(imgName, "[", "]", false);
						foreach (string imgName2 in imgNames2)
						{
							if (imgName2.Trim().Length == 45)
							{
								string ggid = imgName2.Trim().Substring(1, 43);
								string iPath = WEBAPP.ItemDataScalar("FilePathGet", ggid);
								if (!string.IsNullOrEmpty(iPath))
								{
									string iPath2 = "http://" + WEBAPP.WebSrvSite + iPath.Replace("~/", "/");
									mailBody = mailBody.Replace(imgName, "src=\"" + iPath2 + "\"");
								}
							}
						}
					}
				}
				// Size is 250 plus address lengths plus body length, using HTML or plain text by
				// IsHtml. A 20-character To and a 1000-character HTML body give 1270, before
				// attachment bytes are added.
				itemSize += (mailTo.Length + mailCc.Length) + (mailBodyHtml == "1" ? mailBody.Length : mailBodyText.Length);

				long aSize = 0;
				// Attachment Tag: [0] local path or stored id, [2] size in bytes. A rooted path
				// whose file is gone throws. Without relay mode, a running total above 5242880
				// bytes stops the send.
				foreach (ListViewItem itemx in this.lvAttachment.Items)
				{
					string[] r = itemx.Tag as string[];
					aSize += long.Parse(r[2]);
					string fPath = r[0];
					if (Path.IsPathRooted(fPath) && !File.Exists(fPath))
					{
						throw new Exception("文件不存在：" + fPath);
					}
					if (!this.tsMenuAtta.Checked)
					{
						if (aSize > 5242880)
						{
							base.MessageBoxShow("邮件附件不能大于5M,大于5M请选择【中转附件】模式", false);
							this.Cursor = Cursors.Default;
							return;
						}
					}
				}
				itemSize += aSize;

				int j = this.lvAttachment.Items.Count;
				DataRow drItem = this.AppDataSet.Tables[0].Rows[0];
				// Reply and forward mark the loaded row as Added under a new GUID, so it is
				// inserted as a new record. Reply drops attachments; forward repoints them to the
				// new id.
				if (_MailAction == "2" || _MailAction == "3" || _MailAction == "4")
				{
					//当回复和转发的时候，需要产生一条独新记录
					drItem.AcceptChanges();
					drItem.SetAdded();
					_ItemID = WEBAPP.NewGuid;
					drItem["item_id"] = _ItemID;
					drItem["item_firstuser"] = WEBAPP.SessionUserName;
					drItem["item_firstdate"] = DateTime.Now;
					drItem["item_lastuser"] = WEBAPP.SessionUserName;
					drItem["item_lastdate"] = DateTime.Now;
					drItem["item_readuser"] = WEBAPP.SessionUserName;
					drItem["item_readdate"] = DateTime.Now;
					drItem["item_loguser"] = WEBAPP.SessionUserName;
					drItem["item_logdate"] = DateTime.Now;

					//管理附件集合(注意附件要从数据集中移除)
					if (_MailAction == "2" || _MailAction == "3")
					{
						this.AppDataSet.Tables["aop_res"].Clear();
					}
					else
					{
						foreach (DataRow iRow in this.AppDataSet.Tables["aop_res"].Rows)
						{
							iRow["res_item"] = _ItemID;						//将参照件指向新件
						}
					}
				}
				string mSubject = this.DbMailSubject.Text;
				// The subject box is multiline, so line breaks become spaces in item_name.
				drItem["item_name"] = mSubject.Replace("\r", " ").Replace("\n", " ");

				if (hasSend)
				{
					// Sending moves the item into the box returned for "B02"; drafts keep their
					// parent.
					this._ParentItem = WEBAPP.ItemDataScalar("ItemBoxGet", "B02");
					drItem["item_parent"] = _ParentItem;
				}

				// From is stored as "alias <account>".
				drItem["item_fm"] = tmpa[2] + " <" + tmpe + ">";
				drItem["item_to"] = mailTo;
				drItem["item_cc"] = mailCc;
				drItem["item_bcc"] = mailBodyTo;
				drItem["item_fmdate"] = System.DateTime.Now;
				drItem["item_todate"] = System.DateTime.Now;	//排序用到
				drItem["item_imp"] = "3";
				drItem["item_size"] = itemSize;
				drItem["item_atta"] = j;
				drItem["item_bbs"] = this.tsMenuModel.Checked ? "1" : "2";						//1-正文提示 2-独立发送
				drItem["item_rs"] = hasSend ? "S" : "D";		//S-发送站内邮件 R-接收站内邮件 N-接收外部邮件 D-草稿
				drItem["item_ema"] = tmpe;
				drItem["item_desc"] = hasSend ? "正在准备发送..." : "";
				drItem["item_html"] = mailBodyHtml;
				drItem["item_body"] = mailBody;
				drItem["item_own"] = WEBAPP.SessionUserID;

				//检查附件下载情况以及新添加的附件，以及附件的删除
				DataRow drRes;
				// Every stored attachment is first marked "*1*" ("*2*" for draft mode "5"). Each
				// listed attachment then re-marks its row or adds one: "*3*" for a rooted local
				// path, "*4*" otherwise, and "*0*" for an existing row in draft mode. Rows still
				// "*1*" are then deleted, because they were removed from the list.
				foreach (DataRow iRow in this.AppDataSet.Tables["aop_res"].Rows)
				{
					iRow["res_path"] = (_MailAction == "5" ? "*2*" : "*1*"); //第一次先将所有记录判定为需要删除(WebSrv.ResAssoSet中对此进行更新)
				}
				foreach (ListViewItem iItem in this.lvAttachment.Items)
				{
					string[] item = iItem.Tag as string[];
					string fNo = item[0];
					// Single quotes are doubled so the id is a valid filter literal.
					DataRow[] drsRes = this.AppDataSet.Tables["aop_res"].Select("res_id = '" + fNo.Replace("'", "''") + "'");
					if (drsRes.Length == 0)
					{
						drRes = this.AppDataSet.Tables["aop_res"].NewRow();
						drRes["res_id"] = fNo;
						drRes["res_name"] = iItem.Name;
						drRes["res_path"] = (Path.IsPathRooted(fNo) ? "*3*" : "*4*");
						drRes["res_item"] = _ItemID;
						this.AppDataSet.Tables["aop_res"].Rows.Add(drRes);
					}
					else
					{
						if (_MailAction == "5")
						{
							drsRes[0]["res_path"] = "*0*";
						}
						else
						{
							drsRes[0]["res_path"] = (Path.IsPathRooted(fNo) ? "*3*" : "*4*");
						}
					}
				}
				DataTableSrv dt3 = new DataTableSrv(this.AppDataSet.Tables["aop_res"]);
				dt3.Delete("res_path='*1*'");		//删掉没有更新的历史附件
				this.AppDataSet.Tables["aop_res"].AcceptChanges();

				// The item set is saved before the flow set, and the flow set only when flow rows
				// exist.
				WEBAPP.ItemDataSet("E01", this.AppDataSet);
				if (_DataSetFlow != null && _DataSetFlow.Tables[0].Rows.Count > 0)
				{
					WEBAPP.ItemDataSet("aoa_flow", this._DataSetFlow);
				}

				////上传和下载附件
				bool hasLoadFreeFile = false;
				// "*3*" rows upload the local file and take the returned id as res_id; "*4*" rows
				// download by id. The log code depends on send or draft, and any transfer sets
				// hasLoadFreeFile.
				foreach (DataRow iRow in this.AppDataSet.Tables["aop_res"].Rows)
				{
					string fileNew = iRow["res_id"].ToString();
					string nameNew = iRow["res_name"].ToString();
					string pathNew = iRow["res_path"].ToString();
					if (pathNew == "*3*")
					{
						//上传附件
						hasLoadFreeFile = true;
						iRow["res_id"] = WEBAPP.FileUploadLog(hasSend ? "12" : "10", fileNew, _ItemID);
						drItem["item_desc"] = hasSend ? "正在处理附件..." : "";
					}
					else if (pathNew == "*4*")
					{
						//下载附件
						hasLoadFreeFile = true;
						WEBAPP.FileDownloadLog(hasSend ? "23" : "20", fileNew, nameNew, "", _ItemID);
						drItem["item_desc"] = hasSend ? "正在处理附件..." : "";
					}
				}

				//发表时生成XML文件【编辑或转发时几乎无附件】
				if (hasSend && mailEFC == "1")
				{
					this.AppDataSet.WriteXml(WEBAPP.AppCachePath + _ItemID + ".xml", XmlWriteMode.WriteSchema);
				}
				WEBAPP.FileUpDownStart(_ItemID);
				// With transfers pending, this method does not call WEBAPP.MailSend itself.
				if (!hasLoadFreeFile)
				{
					if (hasSend)
					{
						WEBAPP.MailSend(_ItemID);			//所有数据准备妥当，从客户端执行发送
					}
				}

				// On success: editing flag cleared, the list refreshed for this item and parent,
				// DialogResult OK, form closed.
				base.AppIsEditing = false;
				this.Cursor = Cursors.Default;
				WEBAPP.AppFrame.RefreshItem(_ItemID, "E01", _ParentItem);	//刷新子窗体显示
				DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (System.Exception Err)
			{
				// On failure the form stays open with its edits. Flow and row changes made above
				// remain in memory.
				this.Cursor = Cursors.Default;
				base.MessageBoxShow(Err.Message, Err.ToString(), false);
				base.CloseWaitBar();
			}
		}
		#endregion

		#region 窗体设计

		/// <summary>
		/// 清理所有正在使用的资源
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the context menu and image list.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 初始化界面控件
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.lLine = new Label();
			this.DbMailBody = new MyRichHtmlBox();
			this.bMailTo = new MyButton();
			this.DbMailCc = new MyTextBox();
			this.bMailCc = new MyButton();
			this.bMailAtta = new MyButton();
			this.DbMailSubject = new MyTextBox();
			this.label1 = new Label();
			this.pHead = new FlowLayoutPanel();
			this.panel1 = new MyPanel();
			this.DbMailTo = new MyTextBox();
			this.panel2 = new MyPanel();
			this.panel3 = new MyPanel();
			this.lvAttachment = new MyListView();
			this.cmsAtta = new ContextMenuStrip(this.components);
			this.tsmAttaOpen = new ToolStripMenuItem();
			this.tsmAttaSave = new ToolStripMenuItem();
			this.tssAtta1 = new ToolStripSeparator();
			this.tsmAttaDel = new ToolStripMenuItem();
			this.imageList1 = new ImageList(this.components);
			this.panel4 = new MyPanel();
			this.bSend = new MyButton();
			this.pHeadMenu = new MyPanel();
			this.tsMenu = new ToolStrip();
			this.tsMenuType = new ToolStripDropDownButton();
			this.tsMenuS1 = new ToolStripSeparator();
			this.tsMenuSave = new ToolStripButton();
			this.tsMenuModel = new MyToolStripButton();
			this.tsMenuAtta = new MyToolStripButton();
			this.tsMenuS2 = new ToolStripSeparator();
			this.tsMenuPri = new ToolStripDropDownButton();
			this.tsMenuPri3 = new ToolStripMenuItem();
			this.tsMenuPri2 = new ToolStripMenuItem();
			this.tsMenuPri1 = new ToolStripMenuItem();
			this.tsMenuSafe = new ToolStripDropDownButton();
			this.tsMenuSafe1 = new ToolStripMenuItem();
			this.tsMenuSafe2 = new ToolStripMenuItem();
			this.tssMailSafe1 = new ToolStripSeparator();
			this.tsMenuSafe3 = new ToolStripMenuItem();
			this.tsMenuSafe4 = new ToolStripMenuItem();
			this.tsMenuSafe5 = new ToolStripMenuItem();
			this.tsMenuSafe6 = new ToolStripMenuItem();
			this.tssMailSafe2 = new ToolStripSeparator();
			this.tsMenuSafe7 = new ToolStripMenuItem();
			this.tsMenuS3 = new ToolStripSeparator();
			this.tsMenuReply = new ToolStripButton();
			this.tsMenuReplyAll = new ToolStripMenuItem();
			this.tsMenuTrans = new ToolStripButton();
			this.tsMenuS4 = new ToolStripSeparator();
			this.tsMenuEma = new ToolStripDropDownButton();
			this.pHeadFm = new MyPanel();
			this.DbMailFm = new MyTextBox();
			this.lMailFm = new MyLabel();
			this.pHeadFlow = new MyPanel();
			this.panelBody = new MyPanel();
			this.panelBody1 = new Panel();
			this.pHead.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.cmsAtta.SuspendLayout();
			this.panel4.SuspendLayout();
			this.pHeadMenu.SuspendLayout();
			this.tsMenu.SuspendLayout();
			this.pHeadFm.SuspendLayout();
			this.panelBody.SuspendLayout();
			this.SuspendLayout();
			// 
			// lLine
			// 
			this.lLine.BackColor = SystemColors.InactiveCaption;
			this.lLine.FlatStyle = FlatStyle.Flat;
			this.lLine.Location = new Point(-444, 135);
			this.lLine.Name = "lLine";
			this.lLine.Size = new Size(10, 1);
			this.lLine.TabIndex = 18;
			// 
			// DbMailBody
			// 
			this.DbMailBody.BackColor = Color.Transparent;
			this.DbMailBody.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
			this.DbMailBody.BodyText = "";
			this.DbMailBody.Dock = DockStyle.Fill;
			this.DbMailBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
			this.DbMailBody.IsEditable = true;
			this.DbMailBody.IsHtml = false;
			this.DbMailBody.Location = new Point(0, 28);
			this.DbMailBody.Name = "DbMailBody";
			this.DbMailBody.Size = new Size(954, 329);
			this.DbMailBody.TabIndex = 17;
			this.DbMailBody.ToolBarEnabled = true;
			this.DbMailBody.ToolBarVisible = true;
			// 
			// bMailTo
			// 
			this.bMailTo.CanReadOnly = true;
			this.bMailTo.Location = new Point(12, 2);
			this.bMailTo.Margin = new Padding(0);
			this.bMailTo.MouseDownImage = null;
			this.bMailTo.MouseEnterImage = null;
			this.bMailTo.Name = "bMailTo";
			this.bMailTo.Selected = false;
			this.bMailTo.Size = new Size(75, 26);
			this.bMailTo.TabIndex = 6;
			this.bMailTo.Text = "收件人...";
			this.bMailTo.TransparentColor = Color.Transparent;
			this.bMailTo.UseVisualStyleBackColor = true;
			this.bMailTo.Click += new EventHandler(this.bMailTo_Click);
			// 
			// DbMailCc
			// 
			this.DbMailCc.AcceptsReturn = true;
			this.DbMailCc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.DbMailCc.Location = new Point(98, 3);
			this.DbMailCc.Multiline = true;
			this.DbMailCc.Name = "DbMailCc";
			this.DbMailCc.Size = new Size(713, 23);
			this.DbMailCc.TabIndex = 22;
			this.DbMailCc.TextChanged += new EventHandler(this.textBox_TextChanged);
			// 
			// bMailCc
			// 
			this.bMailCc.CanReadOnly = true;
			this.bMailCc.Location = new Point(12, 2);
			this.bMailCc.Margin = new Padding(0);
			this.bMailCc.MouseDownImage = null;
			this.bMailCc.MouseEnterImage = null;
			this.bMailCc.Name = "bMailCc";
			this.bMailCc.Selected = false;
			this.bMailCc.Size = new Size(75, 26);
			this.bMailCc.TabIndex = 21;
			this.bMailCc.Text = "抄  送...";
			this.bMailCc.TransparentColor = Color.Transparent;
			this.bMailCc.UseVisualStyleBackColor = true;
			this.bMailCc.Click += new EventHandler(this.bMailCc_Click);
			// 
			// bMailAtta
			// 
			this.bMailAtta.CanReadOnly = true;
			this.bMailAtta.Location = new Point(12, 2);
			this.bMailAtta.Margin = new Padding(0);
			this.bMailAtta.MouseDownImage = null;
			this.bMailAtta.MouseEnterImage = null;
			this.bMailAtta.Name = "bMailAtta";
			this.bMailAtta.Selected = false;
			this.bMailAtta.Size = new Size(75, 26);
			this.bMailAtta.TabIndex = 23;
			this.bMailAtta.Text = "附  件...";
			this.bMailAtta.TransparentColor = Color.Transparent;
			this.bMailAtta.UseVisualStyleBackColor = true;
			this.bMailAtta.Click += new EventHandler(this.bMailAtta_Click);
			// 
			// DbMailSubject
			// 
			this.DbMailSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.DbMailSubject.Location = new Point(98, 3);
			this.DbMailSubject.Multiline = true;
			this.DbMailSubject.Name = "DbMailSubject";
			this.DbMailSubject.Size = new Size(713, 35);
			this.DbMailSubject.TabIndex = 25;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(41, 12);
			this.label1.TabIndex = 26;
			this.label1.Text = "主题：";
			// 
			// pHead
			// 
			this.pHead.AutoSize = true;
			this.pHead.BackColor = Color.Transparent;
			this.pHead.Controls.Add(this.panel1);
			this.pHead.Controls.Add(this.panel2);
			this.pHead.Controls.Add(this.panel3);
			this.pHead.Controls.Add(this.panel4);
			this.pHead.Dock = DockStyle.Top;
			this.pHead.Location = new Point(0, 121);
			this.pHead.Name = "pHead";
			this.pHead.Size = new Size(954, 134);
			this.pHead.TabIndex = 29;
			this.pHead.LocationChanged += new EventHandler(this.pHead_LocationChanged);
			this.pHead.SizeChanged += new EventHandler(this.pHead_SizeChanged);
			// 
			// panel1
			// 
			this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.panel1.AutoSize = true;
			this.panel1.BackColor = Color.Transparent;
			this.panel1.BorderColor = Color.White;
			this.panel1.Controls.Add(this.DbMailTo);
			this.panel1.Controls.Add(this.bMailTo);
			this.panel1.Location = new Point(0, 3);
			this.panel1.Margin = new Padding(0, 3, 0, 0);
			this.panel1.MouseDownImage = null;
			this.panel1.MouseEnterImage = null;
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(817, 29);
			this.panel1.TabIndex = 0;
			this.panel1.TransparentColor = Color.Transparent;
			// 
			// DbMailTo
			// 
			this.DbMailTo.AcceptsReturn = true;
			this.DbMailTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.DbMailTo.Location = new Point(98, 3);
			this.DbMailTo.Multiline = true;
			this.DbMailTo.Name = "DbMailTo";
			this.DbMailTo.Size = new Size(713, 23);
			this.DbMailTo.TabIndex = 31;
			this.DbMailTo.TextChanged += new EventHandler(this.textBox_TextChanged);
			// 
			// panel2
			// 
			this.panel2.AutoSize = true;
			this.panel2.BorderColor = Color.White;
			this.panel2.Controls.Add(this.bMailCc);
			this.panel2.Controls.Add(this.DbMailCc);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 32);
			this.panel2.Margin = new Padding(0);
			this.panel2.MouseDownImage = null;
			this.panel2.MouseEnterImage = null;
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(817, 29);
			this.panel2.TabIndex = 1;
			this.panel2.TransparentColor = Color.Transparent;
			// 
			// panel3
			// 
			this.panel3.AutoSize = true;
			this.panel3.BorderColor = Color.White;
			this.panel3.Controls.Add(this.lvAttachment);
			this.panel3.Controls.Add(this.bMailAtta);
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Location = new Point(0, 61);
			this.panel3.Margin = new Padding(0);
			this.panel3.MouseDownImage = null;
			this.panel3.MouseEnterImage = null;
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(817, 29);
			this.panel3.TabIndex = 2;
			this.panel3.TransparentColor = Color.Transparent;
			// 
			// lvAttachment
			// 
			this.lvAttachment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lvAttachment.BackColor = Color.FromArgb(227, 239, 255);
			this.lvAttachment.CanReadOnly = true;
			this.lvAttachment.ContextMenuStrip = this.cmsAtta;
			this.lvAttachment.HideSelection = false;
			this.lvAttachment.Location = new Point(98, 3);
			this.lvAttachment.MultiSelect = false;
			this.lvAttachment.Name = "lvAttachment";
			this.lvAttachment.OriginalSelectedIndex = -1;
			this.lvAttachment.Scrollable = false;
			this.lvAttachment.ShowItemToolTips = true;
			this.lvAttachment.Size = new Size(713, 23);
			this.lvAttachment.SmallImageList = this.imageList1;
			this.lvAttachment.TabIndex = 30;
			this.lvAttachment.TileSize = new Size(200, 40);
			this.lvAttachment.UseCompatibleStateImageBehavior = false;
			this.lvAttachment.DoubleClick += new EventHandler(this.lvAttachment_DoubleClick);
			this.lvAttachment.KeyUp += new KeyEventHandler(this.lvAttachment_KeyUp);
			// 
			// cmsAtta
			// 
			this.cmsAtta.Items.AddRange(new ToolStripItem[] {
				this.tsmAttaOpen,
				this.tsmAttaSave,
				this.tssAtta1,
				this.tsmAttaDel});
			this.cmsAtta.Name = "cmsAtta";
			this.cmsAtta.Size = new Size(153, 98);
			this.cmsAtta.Opening += new CancelEventHandler(this.cmsAtta_Opening);
			this.cmsAtta.ItemClicked += new ToolStripItemClickedEventHandler(this.cmsAtta_ItemClicked);
			// 
			// tsmAttaOpen
			// 
			this.tsmAttaOpen.Name = "tsmAttaOpen";
			this.tsmAttaOpen.Size = new Size(109, 22);
			this.tsmAttaOpen.Text = "打开";
			// 
			// tsmAttaSave
			// 
			this.tsmAttaSave.Name = "tsmAttaSave";
			this.tsmAttaSave.Size = new Size(109, 22);
			this.tsmAttaSave.Text = "另存...";
			// 
			// tssAtta1
			// 
			this.tssAtta1.Name = "tssAtta1";
			this.tssAtta1.Size = new Size(106, 6);
			// 
			// tsmAttaDel
			// 
			this.tsmAttaDel.Name = "tsmAttaDel";
			this.tsmAttaDel.Size = new Size(109, 22);
			this.tsmAttaDel.Text = "删除";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new Size(16, 16);
			this.imageList1.TransparentColor = Color.Transparent;
			// 
			// panel4
			// 
			this.panel4.AutoSize = true;
			this.panel4.BorderColor = Color.White;
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.DbMailSubject);
			this.panel4.Dock = DockStyle.Top;
			this.panel4.Location = new Point(0, 90);
			this.panel4.Margin = new Padding(0, 0, 0, 3);
			this.panel4.MouseDownImage = null;
			this.panel4.MouseEnterImage = null;
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(817, 41);
			this.panel4.TabIndex = 3;
			this.panel4.TransparentColor = Color.Transparent;
			// 
			// bSend
			// 
			this.bSend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.bSend.BackColor = Color.FromArgb(191, 219, 255);
			this.bSend.BackgroundImageLayout = ImageLayout.None;
			this.bSend.CanReadOnly = true;
			this.bSend.FlatAppearance.BorderSize = 0;
			this.bSend.Image = WEBRES._990215;
			this.bSend.ImageAlign = ContentAlignment.MiddleRight;
			this.bSend.Location = new Point(849, 148);
			this.bSend.MouseDownImage = null;
			this.bSend.MouseEnterImage = null;
			this.bSend.Name = "bSend";
			this.bSend.Selected = false;
			this.bSend.Size = new Size(77, 57);
			this.bSend.TabIndex = 27;
			this.bSend.Text = "发送";
			this.bSend.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.bSend.TransparentColor = Color.Transparent;
			this.bSend.UseVisualStyleBackColor = true;
			this.bSend.Click += new EventHandler(this.bSend_Click);
			// 
			// pHeadMenu
			// 
			this.pHeadMenu.BackColor = Color.FromArgb(191, 219, 255);
			this.pHeadMenu.BackgroundImage = WEBRES._990107;
			this.pHeadMenu.BackgroundImageLayout = ImageLayout.Stretch;
			this.pHeadMenu.BorderColor = Color.White;
			this.pHeadMenu.Controls.Add(this.tsMenu);
			this.pHeadMenu.Dock = DockStyle.Top;
			this.pHeadMenu.Location = new Point(0, 0);
			this.pHeadMenu.MouseDownImage = null;
			this.pHeadMenu.MouseEnterImage = null;
			this.pHeadMenu.Name = "pHeadMenu";
			this.pHeadMenu.Size = new Size(954, 31);
			this.pHeadMenu.TabIndex = 19;
			this.pHeadMenu.TransparentColor = Color.Transparent;
			// 
			// tsMenu
			// 
			this.tsMenu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.tsMenu.AutoSize = false;
			this.tsMenu.BackColor = Color.Transparent;
			this.tsMenu.BackgroundImageLayout = ImageLayout.None;
			this.tsMenu.Dock = DockStyle.None;
			this.tsMenu.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.tsMenu.Items.AddRange(new ToolStripItem[] {
				this.tsMenuType,
				this.tsMenuS1,
				this.tsMenuSave,
				this.tsMenuModel,
				this.tsMenuAtta,
				this.tsMenuS2,
				this.tsMenuPri,
				this.tsMenuSafe,
				this.tsMenuS3,
				this.tsMenuReply,
				this.tsMenuReplyAll,
				this.tsMenuTrans,
				this.tsMenuS4,
				this.tsMenuEma});
			this.tsMenu.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.tsMenu.Location = new Point(12, 6);
			this.tsMenu.Name = "tsMenu";
			this.tsMenu.RenderMode = ToolStripRenderMode.System;
			this.tsMenu.Size = new Size(929, 33);
			this.tsMenu.TabIndex = 12;
			this.tsMenu.Text = "toolStrip1";
			// 
			// tsMenuType
			// 
			this.tsMenuType.Enabled = false;
			this.tsMenuType.Image = WEBRES._990214;
			this.tsMenuType.ImageTransparentColor = Color.Magenta;
			this.tsMenuType.Name = "tsMenuType";
			this.tsMenuType.Size = new Size(58, 20);
			this.tsMenuType.Tag = "邮件";
			this.tsMenuType.Text = "邮件";
			this.tsMenuType.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.tsMenuType_DropDownItemClicked);
			// 
			// tsMenuS1
			// 
			this.tsMenuS1.Margin = new Padding(3, 0, 0, 0);
			this.tsMenuS1.Name = "tsMenuS1";
			this.tsMenuS1.Size = new Size(6, 23);
			// 
			// tsMenuSave
			// 
			this.tsMenuSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsMenuSave.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.tsMenuSave.Image = WEBRES._990225;
			this.tsMenuSave.ImageTransparentColor = Color.Magenta;
			this.tsMenuSave.Name = "tsMenuSave";
			this.tsMenuSave.Size = new Size(23, 20);
			this.tsMenuSave.Text = "保存到草稿";
			this.tsMenuSave.Click += new EventHandler(this.tsMenuSave_Click);
			// 
			// tsMenuModel
			// 
			this.tsMenuModel.CanReadOnly = true;
			this.tsMenuModel.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsMenuModel.Font = new Font("宋体", 9F);
			this.tsMenuModel.Image = WEBRES._990378;
			this.tsMenuModel.ImageTransparentColor = Color.Magenta;
			this.tsMenuModel.Name = "tsMenuModel";
			this.tsMenuModel.Size = new Size(23, 20);
			this.tsMenuModel.Text = "独立发送模式";
			this.tsMenuModel.Click += new EventHandler(this.tsMailModel_Click);
			// 
			// tsMenuAtta
			// 
			this.tsMenuAtta.CanReadOnly = true;
			this.tsMenuAtta.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsMenuAtta.Font = new Font("宋体", 9F);
			this.tsMenuAtta.Image = WEBRES._990324;
			this.tsMenuAtta.ImageTransparentColor = Color.Magenta;
			this.tsMenuAtta.Name = "tsMenuAtta";
			this.tsMenuAtta.Size = new Size(23, 20);
			this.tsMenuAtta.Text = "中转附件模式";
			this.tsMenuAtta.Click += new EventHandler(this.tsMenuAtta_Click);
			// 
			// tsMenuS2
			// 
			this.tsMenuS2.Name = "tsMenuS2";
			this.tsMenuS2.Size = new Size(6, 23);
			// 
			// tsMenuPri
			// 
			this.tsMenuPri.DropDownItems.AddRange(new ToolStripItem[] {
				this.tsMenuPri3,
				this.tsMenuPri2,
				this.tsMenuPri1});
			this.tsMenuPri.Image = WEBRES._990330;
			this.tsMenuPri.ImageTransparentColor = Color.Magenta;
			this.tsMenuPri.Name = "tsMenuPri";
			this.tsMenuPri.Size = new Size(58, 20);
			this.tsMenuPri.Tag = "3";
			this.tsMenuPri.Text = "普通";
			this.tsMenuPri.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.tsMenuPri_DropDownItemClicked);
			// 
			// tsMenuPri3
			// 
			this.tsMenuPri3.Image = WEBRES._990330;
			this.tsMenuPri3.Name = "tsMenuPri3";
			this.tsMenuPri3.Size = new Size(94, 22);
			this.tsMenuPri3.Tag = "3";
			this.tsMenuPri3.Text = "普通";
			// 
			// tsMenuPri2
			// 
			this.tsMenuPri2.Image = WEBRES._990335;
			this.tsMenuPri2.Name = "tsMenuPri2";
			this.tsMenuPri2.Size = new Size(94, 22);
			this.tsMenuPri2.Tag = "2";
			this.tsMenuPri2.Text = "重要";
			// 
			// tsMenuPri1
			// 
			this.tsMenuPri1.Image = WEBRES._990331;
			this.tsMenuPri1.Name = "tsMenuPri1";
			this.tsMenuPri1.Size = new Size(94, 22);
			this.tsMenuPri1.Tag = "1";
			this.tsMenuPri1.Text = "紧急";
			// 
			// tsMenuSafe
			// 
			this.tsMenuSafe.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsMenuSafe.DropDownItems.AddRange(new ToolStripItem[] {
				this.tsMenuSafe1,
				this.tsMenuSafe2,
				this.tssMailSafe1,
				this.tsMenuSafe3,
				this.tsMenuSafe4,
				this.tsMenuSafe5,
				this.tsMenuSafe6,
				this.tssMailSafe2,
				this.tsMenuSafe7});
			this.tsMenuSafe.Enabled = false;
			this.tsMenuSafe.Image = WEBRES._990249;
			this.tsMenuSafe.Margin = new Padding(3, 1, 0, 2);
			this.tsMenuSafe.Name = "tsMenuSafe";
			this.tsMenuSafe.ShowDropDownArrow = false;
			this.tsMenuSafe.Size = new Size(20, 20);
			this.tsMenuSafe.Tag = "C2";
			this.tsMenuSafe.Text = "垃圾邮件";
			this.tsMenuSafe.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.tsMenuSafe_DropDownItemClicked);
			// 
			// tsMenuSafe1
			// 
			this.tsMenuSafe1.Enabled = false;
			this.tsMenuSafe1.Name = "tsMenuSafe1";
			this.tsMenuSafe1.Size = new Size(190, 22);
			this.tsMenuSafe1.Text = "这是垃圾邮件";
			// 
			// tsMenuSafe2
			// 
			this.tsMenuSafe2.Enabled = false;
			this.tsMenuSafe2.Name = "tsMenuSafe2";
			this.tsMenuSafe2.Size = new Size(190, 22);
			this.tsMenuSafe2.Text = "这不是垃圾邮件";
			// 
			// tssMailSafe1
			// 
			this.tssMailSafe1.Name = "tssMailSafe1";
			this.tssMailSafe1.Size = new Size(187, 6);
			// 
			// tsMenuSafe3
			// 
			this.tsMenuSafe3.Name = "tsMenuSafe3";
			this.tsMenuSafe3.Size = new Size(190, 22);
			this.tsMenuSafe3.Text = "把发件人加入黑名单";
			// 
			// tsMenuSafe4
			// 
			this.tsMenuSafe4.Name = "tsMenuSafe4";
			this.tsMenuSafe4.Size = new Size(190, 22);
			this.tsMenuSafe4.Text = "把发件人加入白名单";
			// 
			// tsMenuSafe5
			// 
			this.tsMenuSafe5.Name = "tsMenuSafe5";
			this.tsMenuSafe5.Size = new Size(190, 22);
			this.tsMenuSafe5.Text = "把发件人域加入黑名单";
			// 
			// tsMenuSafe6
			// 
			this.tsMenuSafe6.Name = "tsMenuSafe6";
			this.tsMenuSafe6.Size = new Size(190, 22);
			this.tsMenuSafe6.Text = "把发件人域加入白名单";
			// 
			// tssMailSafe2
			// 
			this.tssMailSafe2.Name = "tssMailSafe2";
			this.tssMailSafe2.Size = new Size(187, 6);
			// 
			// tsMenuSafe7
			// 
			this.tsMenuSafe7.Name = "tsMenuSafe7";
			this.tsMenuSafe7.Size = new Size(190, 22);
			this.tsMenuSafe7.Text = "垃圾邮件选项...";
			// 
			// tsMenuS3
			// 
			this.tsMenuS3.Margin = new Padding(1, 0, 0, 0);
			this.tsMenuS3.Name = "tsMenuS3";
			this.tsMenuS3.Size = new Size(6, 23);
			// 
			// tsMenuReply
			// 
			this.tsMenuReply.Enabled = false;
			this.tsMenuReply.Image = WEBRES._990218;
			this.tsMenuReply.ImageTransparentColor = Color.Magenta;
			this.tsMenuReply.Name = "tsMenuReply";
			this.tsMenuReply.Size = new Size(49, 20);
			this.tsMenuReply.Text = "答复";
			this.tsMenuReply.Click += new EventHandler(this.tsMenuReply_Click);
			// 
			// tsMenuReplyAll
			// 
			this.tsMenuReplyAll.Enabled = false;
			this.tsMenuReplyAll.Image = WEBRES._990227;
			this.tsMenuReplyAll.Name = "tsMenuReplyAll";
			this.tsMenuReplyAll.Size = new Size(81, 20);
			this.tsMenuReplyAll.Tag = "C2";
			this.tsMenuReplyAll.Text = "全部答复";
			this.tsMenuReplyAll.Click += new EventHandler(this.tsMenuReplyAll_Click);
			// 
			// tsMenuTrans
			// 
			this.tsMenuTrans.Enabled = false;
			this.tsMenuTrans.Image = WEBRES._990217;
			this.tsMenuTrans.ImageTransparentColor = Color.Magenta;
			this.tsMenuTrans.Name = "tsMenuTrans";
			this.tsMenuTrans.Size = new Size(49, 20);
			this.tsMenuTrans.Text = "转发";
			this.tsMenuTrans.Click += new EventHandler(this.tsMenuTrans_Click);
			// 
			// tsMenuS4
			// 
			this.tsMenuS4.Margin = new Padding(3, 0, 0, 0);
			this.tsMenuS4.Name = "tsMenuS4";
			this.tsMenuS4.Size = new Size(6, 23);
			// 
			// tsMenuEma
			// 
			this.tsMenuEma.Font = new Font("宋体", 9F);
			this.tsMenuEma.Image = WEBRES._990215;
			this.tsMenuEma.ImageTransparentColor = Color.Magenta;
			this.tsMenuEma.Name = "tsMenuEma";
			this.tsMenuEma.Size = new Size(82, 20);
			this.tsMenuEma.Text = "发送账户";
			this.tsMenuEma.ToolTipText = "指定发送账户";
			this.tsMenuEma.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.tsMailEma_DropDownItemClicked);
			// 
			// pHeadFm
			// 
			this.pHeadFm.BackColor = Color.Transparent;
			this.pHeadFm.BorderColor = Color.White;
			this.pHeadFm.Controls.Add(this.DbMailFm);
			this.pHeadFm.Controls.Add(this.lMailFm);
			this.pHeadFm.Dock = DockStyle.Top;
			this.pHeadFm.Location = new Point(0, 91);
			this.pHeadFm.MouseDownImage = null;
			this.pHeadFm.MouseEnterImage = null;
			this.pHeadFm.Name = "pHeadFm";
			this.pHeadFm.Size = new Size(954, 30);
			this.pHeadFm.TabIndex = 30;
			this.pHeadFm.TransparentColor = Color.Transparent;
			this.pHeadFm.Visible = false;
			// 
			// DbMailFm
			// 
			this.DbMailFm.AcceptsReturn = true;
			this.DbMailFm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.DbMailFm.Location = new Point(98, 7);
			this.DbMailFm.Multiline = true;
			this.DbMailFm.Name = "DbMailFm";
			this.DbMailFm.ReadOnly = true;
			this.DbMailFm.Size = new Size(713, 23);
			this.DbMailFm.TabIndex = 32;
			// 
			// lMailFm
			// 
			this.lMailFm.AutoSize = true;
			this.lMailFm.CanReadOnly = true;
			this.lMailFm.Location = new Point(16, 12);
			this.lMailFm.Name = "lMailFm";
			this.lMailFm.Size = new Size(47, 12);
			this.lMailFm.TabIndex = 0;
			this.lMailFm.Text = "发件人:";
			// 
			// pHeadFlow
			// 
			this.pHeadFlow.AutoScroll = true;
			this.pHeadFlow.BorderColor = Color.White;
			this.pHeadFlow.Dock = DockStyle.Top;
			this.pHeadFlow.Location = new Point(0, 31);
			this.pHeadFlow.MouseDownImage = null;
			this.pHeadFlow.MouseEnterImage = null;
			this.pHeadFlow.Name = "pHeadFlow";
			this.pHeadFlow.Size = new Size(954, 60);
			this.pHeadFlow.TabIndex = 31;
			this.pHeadFlow.TransparentColor = Color.Transparent;
			this.pHeadFlow.Visible = false;
			// 
			// panelBody
			// 
			this.panelBody.BorderColor = Color.White;
			this.panelBody.CanReadOnly = false;
			this.panelBody.Controls.Add(this.DbMailBody);
			this.panelBody.Controls.Add(this.panelBody1);
			this.panelBody.Dock = DockStyle.Fill;
			this.panelBody.Location = new Point(0, 255);
			this.panelBody.MouseDownImage = null;
			this.panelBody.MouseEnterImage = null;
			this.panelBody.Name = "panelBody";
			this.panelBody.Size = new Size(954, 357);
			this.panelBody.TabIndex = 32;
			this.panelBody.TransparentColor = Color.Transparent;
			// 
			// panelBody1
			// 
			this.panelBody1.AutoSize = true;
			this.panelBody1.Dock = DockStyle.Top;
			this.panelBody1.Location = new Point(0, 0);
			this.panelBody1.MaximumSize = new Size(0, 150);
			this.panelBody1.MinimumSize = new Size(0, 28);
			this.panelBody1.Name = "panelBody1";
			this.panelBody1.Size = new Size(954, 28);
			this.panelBody1.TabIndex = 260;
			// 
			// FormItemMail
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(227, 239, 255);
			this.ClientSize = new Size(954, 612);
			this.Controls.Add(this.panelBody);
			this.Controls.Add(this.bSend);
			this.Controls.Add(this.lLine);
			this.Controls.Add(this.pHead);
			this.Controls.Add(this.pHeadFm);
			this.Controls.Add(this.pHeadFlow);
			this.Controls.Add(this.pHeadMenu);
			this.Name = "FormItemMail";
			this.ShowInTaskbar = true;
			this.Text = "新邮件";
			this.Load += new EventHandler(this.FormItemMail_Load);
			this.pHead.ResumeLayout(false);
			this.pHead.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.cmsAtta.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.pHeadMenu.ResumeLayout(false);
			this.tsMenu.ResumeLayout(false);
			this.tsMenu.PerformLayout();
			this.pHeadFm.ResumeLayout(false);
			this.pHeadFm.PerformLayout();
			this.panelBody.ResumeLayout(false);
			this.panelBody.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
