/*
 * Holds static helpers shared by the forms: a lazily built image list with lookups from item-type
 * codes to icon keys and display names, size scaling against a 1366x768 baseline screen, local
 * report preview and export, a builder for per-type extra-field forms bound to the aop_item table,
 * and attachment list handling. Attachment ListView items carry a string[] Tag whose first element
 * is either a server res_id or a full local file path. AttachmentBuild and AttachmentAdd create
 * those items, and AttachmentOpen, AttachmentSave and AttachmentDoubleClick read them to choose
 * between starting a local file, using the cached copy under AppSrv.AppCachePath, or downloading
 * through AppSrv.FileDownloadLog and FormBarFile. ReportExport renders whatever LocalReport
 * currently holds, so ReportRefresh has to load the report first.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Reporting.WinForms;
using GARDAREX.Common;
using GARDAREX.Db;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public class ResSrv
    {
        /// <summary>
        /// Baseline resolution for GetEnvWidth and GetEnvHeight: sizes passed to them are meant for
        /// this screen and are scaled in proportion to the real primary screen.
        /// </summary>
        private const int StandScreenWidth = 1366;
        private const int StandScreenHeight = 768;

        /// <summary>
        /// Backing field for AppImageList; it stays null until the property is first read, and
        /// every lookup goes through the property.
        /// </summary>
        private static ImageList _AppImageList;        
        public static ImageList AppImageList
        {
            get
            {
                // Built once on first access and then reused for the rest of the process; each
                // image is stored under its string key, which is what GetImageKey returns and what
                // GetImageFromKey looks up.
                if (_AppImageList == null)
                {
                    _AppImageList = new ImageList();
                    // Set before any image is added, so every bitmap is held at 32-bit depth,
                    // keeping its alpha channel.
                    _AppImageList.ColorDepth = ColorDepth.Depth32Bit;
                    //licence
                    _AppImageList.Images.Add("990104", Properties.Resources._990104);
                    //book
                    _AppImageList.Images.Add("990201", Properties.Resources._990201);
                    _AppImageList.Images.Add("990202", Properties.Resources._990202);
                    _AppImageList.Images.Add("990213", Properties.Resources._990213);
                    _AppImageList.Images.Add("990214", Properties.Resources._990214);
                    _AppImageList.Images.Add("990261", Properties.Resources._990261);
                    _AppImageList.Images.Add("990276", Properties.Resources._990276);
                    _AppImageList.Images.Add("990224", Properties.Resources._990224);
                    _AppImageList.Images.Add("990250", Properties.Resources._990250);
                    _AppImageList.Images.Add("990253", Properties.Resources._990253);
                    _AppImageList.Images.Add("990274", Properties.Resources._990274);
                    _AppImageList.Images.Add("990275", Properties.Resources._990275);
                    //inline
                    _AppImageList.Images.Add("990301", Properties.Resources._990301);
                    _AppImageList.Images.Add("990302", Properties.Resources._990302);
                    _AppImageList.Images.Add("990303", Properties.Resources._990303);
                    _AppImageList.Images.Add("990304", Properties.Resources._990304);
                    _AppImageList.Images.Add("990305", Properties.Resources._990305);
                    _AppImageList.Images.Add("990306", Properties.Resources._990306);
                    _AppImageList.Images.Add("990307", Properties.Resources._990307);
                    _AppImageList.Images.Add("990308", Properties.Resources._990308);
                    _AppImageList.Images.Add("990309", Properties.Resources._990309);
                    _AppImageList.Images.Add("990310", Properties.Resources._990310);
                    _AppImageList.Images.Add("990311", Properties.Resources._990311);
                    _AppImageList.Images.Add("990312", Properties.Resources._990312);
                    _AppImageList.Images.Add("990313", Properties.Resources._990313);
                    _AppImageList.Images.Add("990318", Properties.Resources._990318);
                    _AppImageList.Images.Add("990320", Properties.Resources._990320);
                    _AppImageList.Images.Add("990321", Properties.Resources._990321);
                    _AppImageList.Images.Add("990322", Properties.Resources._990322);
                    _AppImageList.Images.Add("990323", Properties.Resources._990323);
                    _AppImageList.Images.Add("990324", Properties.Resources._990324);
                    _AppImageList.Images.Add("990325", Properties.Resources._990325);
                    //inonline
                    _AppImageList.Images.Add("990330", Properties.Resources._990330);
                    _AppImageList.Images.Add("990331", Properties.Resources._990331);
                    _AppImageList.Images.Add("990332", Properties.Resources._990332);
                    _AppImageList.Images.Add("990333", Properties.Resources._990333);
                    _AppImageList.Images.Add("990334", Properties.Resources._990334);
                    _AppImageList.Images.Add("990335", Properties.Resources._990335);
                    _AppImageList.Images.Add("990336", Properties.Resources._990336);
                    _AppImageList.Images.Add("990338", Properties.Resources._990338);
                    _AppImageList.Images.Add("990339", Properties.Resources._990339);
                    _AppImageList.Images.Add("990340", Properties.Resources._990340);
                    _AppImageList.Images.Add("990341", Properties.Resources._990341);
                    _AppImageList.Images.Add("990342", Properties.Resources._990342);
                    //library
                    _AppImageList.Images.Add("990350", Properties.Resources._990350);
                    _AppImageList.Images.Add("990352", Properties.Resources._990352);
                    _AppImageList.Images.Add("990353", Properties.Resources._990353);
                    _AppImageList.Images.Add("990354", Properties.Resources._990354);
                    _AppImageList.Images.Add("990356", Properties.Resources._990356);
                    _AppImageList.Images.Add("990358", Properties.Resources._990358);
                    _AppImageList.Images.Add("990360", Properties.Resources._990360);
                    _AppImageList.Images.Add("990361", Properties.Resources._990361);
                    _AppImageList.Images.Add("990362", Properties.Resources._990362);
                    _AppImageList.Images.Add("990363", Properties.Resources._990363);
                    _AppImageList.Images.Add("990364", Properties.Resources._990364);
                    _AppImageList.Images.Add("990365", Properties.Resources._990365);
                    _AppImageList.Images.Add("990366", Properties.Resources._990366);
                    _AppImageList.Images.Add("990371", Properties.Resources._990371);
                    _AppImageList.Images.Add("990373", Properties.Resources._990373);
                    _AppImageList.Images.Add("990374", Properties.Resources._990374);
                    _AppImageList.Images.Add("990375", Properties.Resources._990375);
                    _AppImageList.Images.Add("990376", Properties.Resources._990376);
                    _AppImageList.Images.Add("990378", Properties.Resources._990378);
                }

                return _AppImageList;
            }
        }

        /// <summary>
        /// Maps an item-type code to an image key in AppImageList. Codes are checked in three
        /// groups (B.., E.., Ba..), each nested in the else branch of the one before. Any code not
        /// listed, including codes GetItemTypeName does name such as B09, E00, E12 and E13, keeps
        /// the default key. Several codes share a key: B92 and B08 both give 990303, and Ba0, Ba1,
        /// Ba3 and Ba4 all give 990305.
        /// </summary>
        public static string GetImageKey(string itemType)
        {
            // Default for unknown codes; B10 maps to this same key explicitly.
            string imageKey = "990301";
            if (itemType == "B00") { imageKey = "990362"; }
            else
            {
                if (itemType == "B91") { imageKey = "990302"; }
                else if (itemType == "B92") { imageKey = "990303"; }
                else if (itemType == "B93") { imageKey = "990201"; }
                else if (itemType == "B01") { imageKey = "990306"; }
                else if (itemType == "B02") { imageKey = "990307"; }
                else if (itemType == "B03") { imageKey = "990310"; }
                else if (itemType == "B04") { imageKey = "990309"; }
                else if (itemType == "B05") { imageKey = "990308"; }
                else if (itemType == "B06") { imageKey = "990311"; }
                else if (itemType == "B07") { imageKey = "990304"; }
                else if (itemType == "B08") { imageKey = "990303"; }
                else if (itemType == "B10") { imageKey = "990301"; }
                else if (itemType == "B11") { imageKey = "990312"; }
                else if (itemType == "B12") { imageKey = "990375"; }
                else if (itemType == "B13") { imageKey = "990213"; }
                else if (itemType == "B15") { imageKey = "990320"; }
                else
                {
                    // Reached only when no B-code matched.
                    if (itemType == "E01") { imageKey = "990350"; }
                    else if (itemType == "E02") { imageKey = "990352"; }
                    else if (itemType == "E03") { imageKey = "990354"; }
                    else if (itemType == "E04") { imageKey = "990356"; }
                    else if (itemType == "E05") { imageKey = "990358"; }
                    else if (itemType == "E06") { imageKey = "990371"; }
                    else if (itemType == "E07") { imageKey = "990366"; }
                    else if (itemType == "E08") { imageKey = "990224"; }
                    else if (itemType == "E09") { imageKey = "990304"; }
                    else if (itemType == "E10") { imageKey = "990374"; }
                    else if (itemType == "E11") { imageKey = "990373"; }
                    else
                    {
                        // Reached only when no B-code or E-code matched; a code found in none of
                        // the groups leaves the default unchanged.
                        if (itemType == "Ba0") { imageKey = "990305"; }
                        else if (itemType == "Ba1") { imageKey = "990305"; }
                        else if (itemType == "Ba2") { imageKey = "990320"; }
                        else if (itemType == "Ba3") { imageKey = "990305"; }
                        else if (itemType == "Ba4") { imageKey = "990305"; }
                        else if (itemType == "Ba5") { imageKey = "990320"; }
                    }
                }
            }

            return imageKey;
        }

        /// <summary>
        /// Combines the two lookups; because GetImageKey always returns a key that AppImageList
        /// contains, this never returns null in practice.
        /// </summary>
        public static Image GetImageFromType(string itemType)
        {
            string imageKey = GetImageKey(itemType);
            return GetImageFromKey(imageKey);
        }

        public static Image GetImageFromKey(string imageKey)
        {
            // Reading AppImageList here builds the list on first use; a key that is not in it
            // gives null rather than an exception.
            if (AppImageList.Images.Keys.Contains(imageKey)) { return AppImageList.Images[imageKey]; }
            return null;
        }

        /// <summary>
        /// Returns the Chinese display name for an item-type code by direct comparison, one code
        /// per line. The first match returns, and any other value, including null, falls through to
        /// "(未知项目)".
        /// </summary>
        public static string GetItemTypeName(string itemType)
        {
            if (itemType == "B00") { return "根目录"; }
            if (itemType == "B01") { return "草稿箱"; }
            if (itemType == "B02") { return "发件箱"; }
            if (itemType == "B03") { return "垃圾箱"; }
            if (itemType == "B04") { return "收件箱"; }
            if (itemType == "B05") { return "已发信件"; }
            if (itemType == "B06") { return "已删除信件"; }
            if (itemType == "B07") { return "系统广告箱"; }
            if (itemType == "B09") { return "搜索目录"; }
            if (itemType == "B10") { return "目录"; }
            if (itemType == "B11") { return "客户"; }
            if (itemType == "B12") { return "商机"; }
            if (itemType == "B13") { return "联系人"; }
            if (itemType == "Ba0") { return "个人"; }
            if (itemType == "Ba1") { return "公司"; }
            if (itemType == "Ba2") { return "员工"; }
            if (itemType == "Ba3") { return "部门"; }
            if (itemType == "Ba4") { return "机构"; }
            if (itemType == "Ba5") { return "主管"; }
            if (itemType == "E00") { return "快捷方式"; }
            if (itemType == "E01") { return "邮件"; }
            if (itemType == "E02") { return "IM"; }
            if (itemType == "E03") { return "短信"; }
            if (itemType == "E04") { return "传真"; }
            if (itemType == "E05") { return "电话"; }
            if (itemType == "E06") { return "日志"; }
            if (itemType == "E07") { return "任务"; }
            if (itemType == "E08") { return "单据"; }
            if (itemType == "E09") { return "文件"; }
            if (itemType == "E10") { return "论坛"; }
            if (itemType == "E11") { return "投票"; }
            if (itemType == "E12") { return "公告"; }
            if (itemType == "E13") { return "资讯"; }
            return "(未知项目)";
        }

        /// <summary>
        /// Scales a width meant for a 1366-pixel-wide screen to the current primary screen.
        /// Example: standWidth 300 on a 1920-wide screen gives 300*1920/1366 = 576000/1366 = 421 by
        /// integer division.
        /// </summary>
        public static int GetEnvWidth(int standWidth)
        {
            int nowWidth = Screen.PrimaryScreen.Bounds.Width;
            // Exact baseline match returns the input untouched and skips the arithmetic.
            if (nowWidth == StandScreenWidth) { return standWidth; }

            // Multiplication happens before division, so the result keeps precision that dividing
            // first would lose; the division itself is integer division and drops any remainder.
            return (int)Math.Floor((decimal)(standWidth * nowWidth / StandScreenWidth));
        }

        public static int GetEnvHeight(int standHeight)
        {
            int nowHeight = Screen.PrimaryScreen.Bounds.Height;
            if (nowHeight == StandScreenHeight) { return standHeight; }

            // Same scheme as GetEnvWidth against the 768-pixel baseline height. Example:
            // standHeight 100 on a 1080-high screen gives 108000/768 = 140.
            return (int)Math.Floor((decimal)(standHeight * nowHeight / StandScreenHeight));
        }
        /// <summary>
        /// 报表预览
        /// </summary>
        /// <param name="reportViewer"></param>
        /// <param name="reportPath"></param>
        /// <param name="pKeys"></param>
        /// <param name="connString"></param>
        public static void ReportRefresh(ReportViewer reportViewer, string reportPath,string pKeys,string connString)
        {
            // The report definition file is read three times below (ReportPath, XmlDocument,
            // XmlReader), so its absence is reported up front with the path in the message.
            if (!File.Exists(reportPath)) { throw new Exception("文件:" + reportPath + "不存在"); }
            // Reset clears the previous report, parameters and data sources before the new
            // definition is assigned.
            reportViewer.Reset();
            reportViewer.LocalReport.EnableExternalImages = true;
            reportViewer.LocalReport.ReportPath = reportPath;

            //设置全局参数
            ReadOnlyCollection<ReportParameterInfo> ParameterInfos = reportViewer.LocalReport.GetParameters();
            // Every parameter declared in the report gets a value. The three known names are
            // matched case-insensitively and filled from session data or the application base
            // directory, while reportpar_iif and any other parameter get an empty string.
            foreach (ReportParameterInfo p in ParameterInfos)
            {
                string pName = p.Name;
                string pValue = "";
                if (pName.ToLower() == "reportpar_org") { pValue = AppSrv.SessionOrgName; }
                else if (pName.ToLower() == "reportpar_user")  { pValue = AppSrv.SessionUserName; }
                else if (pName.ToLower() == "reportpar_icon") { pValue = AppSrv.BaseDirectory + "990101.png"; }
                else if (pName.ToLower() == "reportpar_iif") {  pValue = ""; }
                else { pValue = ""; }
                // Parameters are set one at a time, one SetParameters call per loop pass.
                reportViewer.LocalReport.SetParameters(new ReportParameter[] { new ReportParameter(pName, pValue) });
            }

            //设置数据集
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading the report XML does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(reportPath);
            XmlNodeList xmlNds = xmlDoc.GetElementsByTagName("DataSet");
            string dsName = "";
            // The data source name is the value of the first attribute on the first DataSet
            // element in the report definition; the ReportDataSource added below must carry that
            // name for the report to bind it.
            if (xmlNds != null) { dsName = xmlNds.Item(0).Attributes[0].Value; }
            XmlReader reader = XmlReader.Create(reportPath);
            // The SQL is the text of the first CommandText element found in document order; later
            // CommandText elements are ignored.
            reader.Read(); reader.ReadToFollowing("CommandText");
            string sql = reader.ReadString();
            // The [@value] placeholder becomes a quoted, comma-separated list. Quotes inside pKeys
            // are doubled first, then each pipe closes one literal and opens the next. Example:
            // pKeys A1|B'2 becomes 'A1','B''2', so an IN ([@value]) clause receives two values.
            sql = sql.Replace("[@value]", "'" + pKeys.Replace("'", "''").Replace("|", "','") + "'");
            DbSrv db = new DbSrv(DbProvider.SqlClient, connString);
            // The query always runs through the SqlClient provider with the caller's connection
            // string.
            DataSet ds = db.ExecuteDataSet(sql);
            reportViewer.LocalReport.DataSources.Clear();
            // Only the first table of the result is bound; any further result sets the query
            // returns are ignored.
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource(dsName, ds.Tables[0]));
            reportViewer.RefreshReport();
        }
        /// <summary>
        /// 报表导出
        /// </summary>
        /// <param name="reportViewer"></param>
        /// <param name="fileType"></param>
        /// <param name="filePath"></param>
        public static void ReportExport(ReportViewer reportViewer,string fileType, string filePath)
        {

            string[] streamIDs;
            string mimeType, encoding, filenameExtention;

            Warning[] warnings;
            // fileType is a LocalReport render format name such as PDF or Excel; a null
            // device-info argument uses that format's default settings. Everything is rendered
            // into a single byte array in memory.
            byte[] bytes = reportViewer.LocalReport.Render(fileType, null, out mimeType, out encoding, out filenameExtention, out streamIDs, out warnings);

            // FileMode.Create overwrites any existing file at filePath.
            FileStream fileStream = new FileStream(filePath, FileMode.Create);
            fileStream.Write(bytes, 0, bytes.Length);
            fileStream.Close();
        }

        /// <summary>
        /// 构建扩展字段表单：每个字段一个标签加一个绑定到aop_item的输入控件，按colCount列排列
        /// </summary>
        /// <param name="typeCols">扩展字段定义(aop_typecolcache)</param>
        /// <param name="container">容器(Panel或TabPage)</param>
        /// <param name="colCount">每行字段数</param>
        /// <param name="left">首列标签左边距</param>
        /// <param name="top">首行上边距</param>
        /// <param name="labelWidth">标签到输入控件的距离</param>
        /// <param name="boxWidth">输入控件宽度</param>
        /// <param name="readOnly">是否只读</param>
        public static void BuildTypeColForm(DataTable typeCols, Control container, int colCount, int left, int top, int labelWidth, int boxWidth, bool readOnly)
        {
            // Rebuilding replaces every earlier control in the container, not only the ones from a
            // previous call.
            container.Controls.Clear();
            IForm iForm = AppSrv.FindIForm(container);
            MyForm form = container.FindForm() as MyForm;
            // itemTable is only used to set display formats; when the hosting form is not a MyForm
            // or has no aop_item table, fields are still built but formats are skipped.
            DataTable itemTable = (form != null && form.AppDataSet != null) ? form.AppDataSet.Tables["aop_item"] : null;
            // Horizontal step between columns: label area, box, and a fixed 27-pixel gap. Example:
            // left 10, labelWidth 80, boxWidth 150 gives colStep 257, so the second column's label
            // sits at x 267 and its box at 347.
            int colStep = labelWidth + boxWidth + 27;
            int col = 0, y = top;
            foreach (DataRow dr in typeCols.Rows)
            {
                string dbType = dr["typecol_dbtype"].ToString();
                string name = dr["typecol_name"].ToString();
                string column = dr["typecol_column"].ToString();
                string format = dr["typecol_format"].ToString();
                string box = dr["typecol_box"].ToString();
                string list = dr["typecol_list"].ToString();
                string itemType = dr["typecol_type"].ToString();
                if (!string.IsNullOrEmpty(list))
                {
                    // Half-width and full-width commas and semicolons, spaces and the ideographic
                    // comma all become the pipe separator, so "a，b；c" turns into "a|b|c" before
                    // HashItemSrv processes it.
                    list = list.Replace(",", "|").Replace(";", "|").Replace(" ", "|").Replace("，", "|").Replace("；", "|").Replace("、", "|");
                }
                // This runs even when list is empty.
                list = new HashItemSrv(list, false).Join();
                int x = left + col * colStep;

                MyLabel lName = new MyLabel();
                lName.Text = name + "：";
                lName.AutoSize = true;
                lName.ForeColor = Color.FromArgb(64, 64, 64);
                // The label is shifted 4 pixels down so its text lines up with the taller input
                // control on the same row.
                lName.Location = new Point(x, y + 4);
                container.Controls.Add(lName);

                Control ctrl;
                // Field type 4 gets a date picker whatever typecol_box says; otherwise typecol_box
                // chooses between combo (2), option box (3) and plain text box (any other value).
                if (dbType == "4")
                {
                    MyDateTimePicker box4 = new MyDateTimePicker();
                    box4.BindTableName = "aop_item";
                    box4.BindColumnName = column;
                    ctrl = box4;
                }
                else if (box == "2")
                {
                    // DropDownList lets the user pick only from DefaultItemList, not type a free
                    // value.
                    MyComboBox box2 = new MyComboBox();
                    box2.DropDownStyle = ComboBoxStyle.DropDownList;
                    box2.BindTableName = "aop_item";
                    box2.BindColumnName = column;
                    box2.DefaultItemList = list;
                    ctrl = box2;
                }
                else if (box == "3")
                {
                    MyOptionBox box3 = new MyOptionBox();
                    // The option box is always made read-only, independent of the readOnly
                    // argument; its value is written by the PopOptionBox handler below.
                    box3.ReadOnly = true;
                    box3.BindTableName = "aop_item";
                    box3.BindColumnName = column;
                    // 候选框：从该类型该字段的候选值中选择
                    box3.PopOptionBox += delegate(object sender, PopOptionBoxEventArgs e)
                    {
                        // The handler acts only on the action click; other pop requests return
                        // null.
                        if (!e.IsActionClick) return null;
                        string oldValue = e.DataRow[box3.BindColumnName].ToString();
                        // itemType, name and box3 are declared inside the loop, so each handler
                        // keeps its own field's values rather than those of the last row.
                        FormListBusCol colForm = new FormListBusCol(itemType, box3.BindColumnName);
                        colForm.Text = name;
                        if (colForm.ShowDialog() == DialogResult.OK)
                        {
                            string newValue = colForm.Message as string;
                            // The row is written only when the dialog gives a string that differs
                            // from the current value; cancel or an unchanged value leaves the row
                            // untouched.
                            if (newValue != null && newValue != oldValue)
                            {
                                e.DataRow[box3.BindColumnName] = newValue;
                                oldValue = newValue;
                            }
                        }
                        box3.Focus();
                        // Returns the value now in the row, whether new or unchanged.
                        return oldValue;
                    };
                    ctrl = box3;
                }
                else
                {
                    MyTextBox box1 = new MyTextBox();
                    box1.BindTableName = "aop_item";
                    box1.BindColumnName = column;
                    ctrl = box1;
                }
                // All controls share boxWidth; only the last column is anchored to stretch, so
                // widening the container widens just that column.
                ctrl.Width = boxWidth;
                ctrl.Location = new Point(x + labelWidth, y);
                // 最后一列随容器拉伸
                if (col == colCount - 1)
                {
                    ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
                container.Controls.Add(ctrl);
                ICommonControl iCtrl = ctrl as ICommonControl;
                // Controls that implement ICommonControl are hooked to the owning form and, when
                // asked, locked; this runs after the control is added to the container.
                if (iCtrl != null)
                {
                    if (iForm != null) { iCtrl.FormLoad(iForm); }
                    if (readOnly) { iCtrl.SetReadOnly(true); }
                }

                // The display format goes onto the bound column, as the record forms do.
                if (!string.IsNullOrEmpty(format) && itemTable != null && itemTable.Columns.Contains(column))
                {
                    // The display format is set on the aop_item column itself, so it applies to
                    // every control bound to that column, not only this one.
                    new DataColumnSrv(itemTable.Columns[column]).DataFormat = format;
                }

                col++;
                // After colCount fields the row wraps: col returns to 0 and y moves down a fixed
                // 28 pixels.
                if (col >= colCount)
                {
                    col = 0;
                    y += 28;
                }
            }
        }

        /// <summary>
        /// 显示附件物名
        /// </summary>
        /// <param name="lvAttachment"></param>
        /// <param name="AppDataSet"></param>
        public static void AttachmentBuild(MyListView lvAttachment, DataSet AppDataSet)
        {
            // Without an aop_res table the list view is left as it is, neither cleared nor
            // resized.
            if (AppDataSet.Tables.Contains("aop_res"))
            {
                lvAttachment.Clear();
                // A fresh image list replaces the old one on each rebuild, keyed by file name so
                // each item's ImageKey finds its icon.
                ImageList imageList = new ImageList();
                lvAttachment.SmallImageList = imageList;
                lvAttachment.LargeImageList = imageList;
                foreach (DataRow row in AppDataSet.Tables["aop_res"].Rows)
                {
                    string resId = row["res_id"].ToString();
                    string resName = row["res_name"].ToString();
                    // These casts assume res_size and res_pos are int columns and res_lastdate a
                    // DateTime column; any other column type throws an InvalidCastException.
                    int resSize = (int)row["res_size"];
                    int resPos = (int)row["res_pos"];
                    DateTime resDate = (DateTime)row["res_lastdate"];
                    Icon icon = CommonSrv.GetFileSmallIcon(resName);
                    imageList.Images.Add(resName, icon);
                    // An unfinished upload shows its progress after the size. Example: res_size
                    // 2048 and res_pos 512 give 100*512/2048 = 25, shown as 上传25%. The Tag holds
                    // res_id, the type code E09 and the size twice, the same shape AttachmentAdd
                    // builds from a local path.
                    ListViewItem temItem = new ListViewItem(resName + " (" + CommonSrv.FormatSizeToKB(resSize) + (resSize != resPos ? " 上传" + decimal.Round((decimal)100 * resPos / resSize, 2).ToString() + "%" : "") + ")"
                                                            , resName) { Name = resName, Tag = new string[] { resId, "E09", resSize.ToString(), resSize.ToString() } };
                    lvAttachment.Items.Add(temItem);

                    // Cached copies live at AppCachePath/res_id/res_name; the same path is built
                    // in AttachmentOpen and AttachmentSave.
                    string fileFullName = AppSrv.AppCachePath + resId + "/" + resName;

                    // Colour marks the state: red background for an unfinished upload, black text
                    // for a current cached copy, grey text when no usable local copy exists.
                    if (resPos < resSize)
                    {
                        temItem.ForeColor = Color.Black;
                        temItem.BackColor = Color.Red;
                    }
                    else if (IsCacheName(resId) && IsCacheName(resName) && File.Exists(fileFullName))
                    {
                        // A cached file older than the server's last change date is deleted and
                        // the item greyed, so the next open or save downloads it again.
                        if (resDate > new FileInfo(fileFullName).CreationTime)
                        {
                            File.Delete(fileFullName);
                            temItem.ForeColor = Color.Gray;
                        }
                        else
                        {
                            temItem.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        temItem.ForeColor = Color.Gray;
                    }
                }

                // The list view gets 50 pixels of height when it holds items and 23 when empty;
                // AttachmentAdd and AttachmentDel apply the same rule.
                lvAttachment.Height = lvAttachment.Items.Count > 0 ? 50 : 23;
            }
        }

        /// <summary>
        /// Accepts a name only when it is a single file-name segment: not empty, not "." or "..",
        /// and free of characters invalid in file names, which include the directory separators.
        /// Both res_id and res_name must pass before either is joined under AppCachePath.
        /// </summary>
        private static bool IsCacheName(string name)
        {
            return !string.IsNullOrEmpty(name) && name != "." && name != ".."
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Program and script types that the attachment menus do not open, beside the ones each menu
        /// names itself.
        /// </summary>
        private static readonly string[] RunFileExtensions = { ".com", ".pif", ".hta", ".cpl", ".msc", ".msp", ".jar", ".jse", ".vbe",
            ".wsf", ".wsh", ".wsc", ".ps1", ".psm1", ".reg", ".lnk", ".url", ".inf", ".scf", ".sct", ".chm", ".application", ".gadget", ".shs" };

        /// <summary>
        /// 是否可执行文件：名称的扩展名是RunFileExtensions之一。
        /// </summary>
        public static bool IsRunFile(string fileName)
        {
            // The extension is everything from the last dot, lowercased before lookup. Example:
            // "setup.PS1" gives ".ps1" and returns true; a name with no dot returns false.
            int dot = fileName.LastIndexOf('.');
            return dot >= 0 && Array.IndexOf(RunFileExtensions, fileName.Substring(dot).ToLower()) >= 0;
        }

        /// <summary>
        /// 对话内容：去掉脚本、事件等能执行的部分，保留格式和图片。
        /// </summary>
        public static string ChatHtml(string html)
        {
            // A new sanitizer is created per call with its default rules; the file scheme is added
            // so links and images pointing at local files survive.
            Ganss.Xss.HtmlSanitizer sanitizer = new Ganss.Xss.HtmlSanitizer();
            sanitizer.AllowedSchemes.Add("file");
            return sanitizer.Sanitize(html);
        }

        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentAdd(MyListView lvAttachment)
        {
            // Tag[0] holds the full local path here, while attachments loaded from the server hold
            // res_id there. AttachmentOpen and AttachmentSave tell the two apart by a rooted path.
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Nothing happens if the dialog is cancelled.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = fileDialog.FileName;   //完整文件名
                FileInfo fileInfo = new FileInfo(fileName);
                long filesize = new FileInfo(fileName).Length;
                string strFileSize = CommonSrv.FormatSizeToKB(filesize);
                string strFileName = fileInfo.Name;       //文件名
                Icon icon = CommonSrv.GetFileSmallIcon(strFileName);

                // Relies on SmallImageList already existing, as AttachmentBuild sets it. The icon
                // is keyed by the bare file name, which is also the item's ImageKey and Name.
                lvAttachment.SmallImageList.Images.Add(strFileName, icon);
                lvAttachment.LargeImageList = lvAttachment.SmallImageList;
                // The text has no upload percentage, so AttachmentDoubleClick treats the item as
                // uploaded.
                lvAttachment.Items.Add(new ListViewItem(fileInfo.Name + "(" + strFileSize + ")", strFileName) { Name = strFileName, Tag = new string[] { fileName, "E09", filesize.ToString(), filesize.ToString() } });
                lvAttachment.Height = lvAttachment.Items.Count > 0 ? 50 : 23;
            }
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentDel(MyListView lvAttachment)
        {
            // Removes only the first selected item; callers must ensure something is selected,
            // since SelectedItems[0] throws on an empty selection.
            lvAttachment.SelectedItems[0].Remove();
            lvAttachment.Refresh();
            lvAttachment.Height = lvAttachment.Items.Count > 0 ? 50 : 23;
        }

        /// <summary>
        /// 打开附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentOpen(MyListView lvAttachment)
        {
            // Acts only when exactly one item is selected; zero or several selections do nothing.
            if (lvAttachment.SelectedItems.Count == 1)
            {
                try
                {
                    string[] strTag = lvAttachment.SelectedItems[0].Tag as string[];
                    string resId = strTag[0];
                    string resFileName = lvAttachment.SelectedItems[0].Name;
                    // A rooted Tag[0] marks an item added from the local disk by AttachmentAdd; it
                    // is started directly with the shell's default handler.
                    if (Path.IsPathRooted(resId))   //只有物理路径的附件，才能直接显示
                    {
                        Process.Start(resId);
                    }
                    else if (!IsCacheName(resId) || !IsCacheName(resFileName))
                    {
                        // Server items whose id or name is not a single safe path segment are
                        // refused before any cache path is built.
                        throw new Exception("附件名称无效:" + resFileName);
                    }
                    else if (File.Exists(AppSrv.AppCachePath + resId + "/" + resFileName))
                    {
                        Process.Start(AppSrv.AppCachePath + resId + "/" + resFileName);
                    }
                    else
                    {
                        // FileDownloadLog returns the local path the download is expected to land
                        // at; the file is started only if the progress dialog closes with OK.
                        string FilePath = AppSrv.FileDownloadLog("21", resId, resFileName, "", "");
                        GARDAREX.Win.FormBarFile fBar = new GARDAREX.Win.FormBarFile(resId, resFileName);
                        if (fBar.ShowDialog() == DialogResult.OK)
                        {
                            Process.Start(FilePath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown as a plain Exception carrying only the original
                    // message.
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 下载附件
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentSave(MyListView lvAttachment)
        {
            if (lvAttachment.SelectedItems.Count == 1)
            {
                string[] strTag = lvAttachment.SelectedItems[0].Tag as string[];
                string resId = strTag[0];
                string resFileName = lvAttachment.SelectedItems[0].Name;
                try
                {
                    string strTo = "";
                    System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                    sfd.Filter = "所有文件 (*.*)|*.*";
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;
                    sfd.FileName = lvAttachment.SelectedItems[0].Name;
                    // Cancelling the save dialog returns without copying or downloading.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        strTo = sfd.FileName;
                    }
                    else { return; }

                    // Same three-way choice as AttachmentOpen: copy a local file, copy the cached
                    // copy, or download; both copies overwrite an existing target.
                    if (Path.IsPathRooted(resId))   //只有物理路径的附件，直接拷贝
                    {
                        File.Copy(resId, strTo, true);
                    }
                    else if (IsCacheName(resId) && IsCacheName(resFileName) && File.Exists(AppSrv.AppCachePath + resId + "/" + resFileName))
                    {
                        File.Copy(AppSrv.AppCachePath + resId + "/" + resFileName, strTo, true);
                    }
                    else
                    {
                        // The chosen target path is passed to FileDownloadLog, and FormBarFile
                        // shows the download; its result is not checked.
                        AppSrv.FileDownloadLog("21", resId, resFileName, strTo, "");
                        GARDAREX.Win.FormBarFile fBar = new GARDAREX.Win.FormBarFile(resId, resFileName);
                        fBar.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// 附件操作
        /// </summary>
        /// <param name="lvAttachment"></param>
        public static void AttachmentDoubleClick(MyListView lvAttachment)
        {
            if (lvAttachment.SelectedItems.Count == 1)
            {
                string[] strTag = lvAttachment.SelectedItems[0].Tag as string[];
                string resId = strTag[0];
                string resFileName = lvAttachment.SelectedItems[0].Name;
                // The item counts as uploaded unless its text, with the file name removed,
                // contains "%"; AttachmentBuild adds a percentage only while res_pos differs from
                // res_size. Removing the name first keeps a "%" inside a file name from deciding
                // this.
                bool isUploaded = lvAttachment.SelectedItems[0].Text.Replace(resFileName, "").Contains("%") ? false : true;
                FormFileAtta fAtta = new FormFileAtta(resId, resFileName, isUploaded);
                if (fAtta.ShowDialog() == DialogResult.OK)
                {
                    string opType = fAtta.Message.ToString();
                    // An empty message from FormFileAtta means open; any other value means save.
                    if (string.IsNullOrEmpty(opType))
                    {
                        AttachmentOpen(lvAttachment);
                    }
                    else
                    {
                        AttachmentSave(lvAttachment);
                    }
                }
            }
        }
    }
}
