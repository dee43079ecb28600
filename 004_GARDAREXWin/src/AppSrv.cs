/*
 * Static entry point shared by the whole client. It keeps the login session, builds per-user
 * folder paths, translates bracketed three-language text, searches control trees, packs base64
 * data, and wraps every call to the two web services. Almost every service wrapper takes a fresh
 * Msg from WebMsg, which carries SessionID, SessionUserGod and a new transaction id. It then fills
 * Values with alternating names and values, calls the cached WebSrv by ref, and raises
 * RemoteException from ErrText and ErrNote when the result is -1 or not 1. GodLogIn must run
 * first: it chooses WebSrvSite through LogSrv, drops the cached WebSrv and fills the session
 * fields that later messages and the Data\<user> folders depend on. File transfers are queued as
 * rows of AppFileTable and moved in fixed-size blocks, each completion handler committing progress
 * and calling back for the next block until the row is done or failed.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
using GARDAREX.Common;
using GARDAREX.Win.Web;
using GARDAREX.Win.Log;
using UploadFileCompletedEventHandler = GARDAREX.Win.Web.UploadFileCompletedEventHandler;
using UploadFileCompletedEventArgs = GARDAREX.Win.Web.UploadFileCompletedEventArgs;

namespace GARDAREX.Win
{
    #region 应用服务
    public class AppSrv
    {
        /// <summary>
        /// Root of all per-user folders and of the Upgrade folder. AppUpgradePath appends
        /// "Upgrade\" to it by plain concatenation, so it has to end with a separator there, while
        /// UserPath joins with Path.Combine and does not need one.
        /// </summary>
        public static string BaseDirectory = "";
        public static string LogSrvSite = "";
        /// <summary>
        /// Host of the application service for the logged-in account; GodLogIn sets it from the
        /// login service and GodLogOut empties it. The cached WebSrv keeps the URL built from the
        /// value it saw on creation, so a new value only takes effect after _WebSrv is reset, which
        /// GodLogIn does first.
        /// </summary>
        public static string WebSrvSite = "";
        /// <summary>
        /// Proxy settings applied to every service object built here when WebProxyHost is not
        /// empty. WebProxyPort is parsed with int.Parse; if that or the proxy setup throws, the
        /// empty catch leaves the object without a proxy and calls go out directly.
        /// </summary>
        public static string WebProxyHost = "";
        public static string WebProxyPort = "80";
        public static string WebProxyUser = "";
        public static string WebProxyPwd = "";
        public static string WebProxyDomain = "";
        /// <summary>
        /// Chooses which variant Trans returns: GB gives the simplified text, B5 the traditional
        /// text, any other value the English text.
        /// </summary>
        public static LanguageType TransLanguage = LanguageType.GB;

        public static IFrame AppFrame = null;             //主框架IFrame,供所有控件访问
        private static WebSrv _WebSrv = null;             //当前WebSrvSite的WebSrv实例
        /// <summary>
        /// Bytes per block in both directions of file transfer. A 25,000-byte file goes up as 10240
        /// + 10240 + 4520 bytes, the last block being cut to what remains.
        /// </summary>
        private static int _FileBlockSize = 10240;        //上传或下载的文件块大小
        /// <summary>
        /// Works out to 1,048,576 * 20 = 20,971,520 bytes.
        /// </summary>
        public static int FileMaxSize = 1024 * 1024 * 20; //单文件上传20M限制
        public static string Ver = "2.5.3";               //服务版本，程序也用此路
        public static string OEM = "";
        public static DataTable DataTableLineMan = null;  //线路+路线图
        public static DataTable DataTableNotify = null;   //邮件服务信息
        public static DataSet DataSetChat = null;         //在线会话信息，MsgUpdate时设置值
        /// <summary>
        /// Refreshed on every read of WebMsg, so it records when the last request message was built
        /// rather than when a reply arrived.
        /// </summary>
        public static DateTime MsgLastDate = DateTime.Now;//当前服务最后一次查询应用数据的时间
        /// <summary>
        /// Created lazily by the ItemType*CacheGet methods, which store each fetched DataSet under
        /// its message name; setting it back to null makes the next call fetch from the server
        /// again.
        /// </summary>
        public static Hashtable HashCache = null;         //应用类型缓存

        #region 当前会话参数

        /// <summary>
        /// Sent as Msg.Sid in every message built by WebMsg; GodLogIn replaces it with the Sid the
        /// server returns.
        /// </summary>
        public static string SessionID = "";
        /// <summary>
        /// Prefix of every id produced by NewGuid.
        /// </summary>
        public static string SessionOrgGod = "";
        public static string SessionUserID = "";
        /// <summary>
        /// ItemRightGet only asks the server for rights when this is "2"; every other value is
        /// granted without a call.
        /// </summary>
        public static string SessionUserType = "0";
        /// <summary>
        /// Sent as Msg.Uid and used as the per-user folder name under Data, so the cache, temp and
        /// config folders switch with each login.
        /// </summary>
        public static string SessionUserGod = "";
        public static string SessionUserAlias = "";
        public static string SessionUserName = "";
        public static string SessionUserSta = "0";
        public static string SessionOrgName = "";
        public static string SessionUserMail = "";
        public static string SessionUserTel = "";
        public static string SessionUserOrg = "";
        public static string SessionUserMobi = "";
        public static string SessionUserSmsign = "";
        /// <summary>
        /// Filled by int.Parse of the "UserTimer" value at login; a non-numeric value makes
        /// GodLogIn throw after the earlier session fields have already been set.
        /// </summary>
        public static int SessionUserTimer = 300;
        public static string SessionLastDate = "";
        public static string SessionUserLogo = "";
        public static string SessionOrgLogo = "";

        #endregion

        #region 缓存路径目录路径

        /// <summary>
        /// A folder of the user's data (Data\&lt;user&gt;\folder\), with the system's separator: where backslashes
        /// are no separator (Mono), the files the callers place under it by "/" stay inside it.
        /// </summary>
        private static string UserPath(string folder)
        {
            // Example: BaseDirectory "C:\App", SessionUserGod "U1" and folder "Cache" give
            // "C:\App\Data\U1\Cache\" on Windows. The trailing separator lets callers append file
            // names directly and is what PathInside expects of its base.
            return Path.Combine(AppSrv.BaseDirectory, "Data", SessionUserGod, folder) + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// 获取缓存路径，addDirectory附加子目录
        /// </summary>
        /// <returns></returns>
        public static string CachePathGet(string addDirectory)
        {
            string basePath = UserPath("Cache");
            // An addDirectory gets a trailing separator and must resolve below the cache folder:
            // "F1" gives "...\Cache\F1\", while ".." or "..\Config" makes PathInside throw. A null
            // or empty value returns the cache folder itself.
            string filePath = string.IsNullOrEmpty(addDirectory) ? basePath : PathInside(basePath, addDirectory + Path.DirectorySeparatorChar);

            // The folder is only created when missing, and the returned path always ends with a
            // separator, so callers such as FileDownloadLog can hand it straight to PathInside
            // with a file name.
            if (!Directory.Exists(filePath))
            {
                //假如filePath指向文件，会出现当前目录已存在同名目录的错误，此时直接删除此文件
                if (File.Exists(filePath)) File.Delete(filePath.Substring(0, filePath.Length - 1));
                Directory.CreateDirectory(filePath);   //假如当前文件不存在则创建此文件
            }
            return filePath;
        }

        /// <summary>
        /// 应用缓存路径目录
        /// </summary>
        public static string AppCachePath
        {
            get
            {
                // Same folder that CachePathGet returns for an empty addDirectory; MailSend and
                // FileUpDownStart append "<id>/<name>" to it to reach files cached per file id.
                string filePath = UserPath("Cache");

                if (!Directory.Exists(filePath)) //假如当前文件不存在则创建此文件
                    Directory.CreateDirectory(filePath);

                return filePath;
            }
        }

        /// <summary>
        /// 获取临时路径，addDirectory附加子目录
        /// </summary>
        /// <returns></returns>
        public static string TempPathGet(string addDirectory)
        {
            string basePath = UserPath("Temp");
            // Same rules as CachePathGet, but under Temp; MailSend copies each attachment into
            // TempPathGet(resID) before passing the copies to CommonSrv.MailSend.
            string filePath = string.IsNullOrEmpty(addDirectory) ? basePath : PathInside(basePath, addDirectory + Path.DirectorySeparatorChar);

            if (!Directory.Exists(filePath))
            {
                //假如filePath指向文件，会出现当前目录已存在同名目录的错误，此时直接删除此文件
                if (File.Exists(filePath)) File.Delete(filePath.Substring(0, filePath.Length - 1));
                Directory.CreateDirectory(filePath);   //假如当前文件不存在则创建此文件
            }
            return filePath;
        }

        /// <summary>
        /// 拼接basePath与subPath，subPath必须位于basePath目录之下
        /// </summary>
        private static string PathInside(string basePath, string subPath)
        {
            // Both paths are resolved with Path.GetFullPath, which folds "." and ".." segments, so
            // the check below sees where the combined path really lands.
            string fullBase = Path.GetFullPath(basePath);
            string fullPath = Path.GetFullPath(basePath + subPath);
            // The resolved path must begin with the resolved base (case ignored) and be strictly
            // longer, so an empty subPath or one that climbs out throws. Example: base
            // "C:\D\Cache\" with "F1\a.txt" passes; with "..\Config\x" it resolves to
            // "C:\D\Config\x" and throws.
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase) || fullPath.Length <= fullBase.Length)
                throw new Exception("文件路径无效：" + subPath);
            // The unresolved concatenation is returned, not the full path. basePath must already
            // end with a separator because the two are joined with plain +.
            return basePath + subPath;
        }

        /// <summary>
        /// 应用临时路径目录
        /// </summary>
        public static string AppTempPath
        {
            get
            {
                // Same folder that TempPathGet returns for an empty addDirectory.
                string filePath = UserPath("Temp");

                if (!Directory.Exists(filePath)) //假如当前文件不存在则创建此文件
                    Directory.CreateDirectory(filePath);

                return filePath;
            }
        }

        /// <summary>
        /// 应用配置目录
        /// </summary>
        public static string AppConfigPath
        {
            get
            {
                // Holds AppFileTable.xml and AppNotifyTable.xml for the current user.
                string filePath = UserPath("Config");

                if (!Directory.Exists(filePath)) //假如当前文件不存在则创建此文件
                    Directory.CreateDirectory(filePath);

                return filePath;
            }
        }

        /// <summary>
        /// 应用升级目录
        /// </summary>
        public static string AppUpgradePath
        {
            get
            {
                // Shared by all users: it sits directly under BaseDirectory and does not depend on
                // the session.
                string filePath = AppSrv.BaseDirectory + @"Upgrade\";

                if (!Directory.Exists(filePath)) //假如当前文件不存在则创建此文件
                    Directory.CreateDirectory(filePath);

                return filePath;
            }
        }

        /// <summary>
        /// 当前用户全新的GUID
        /// </summary>
        public static string NewGuid
        {
            // SessionOrgGod followed by the 32 hex digits of a fresh GUID with hyphens removed;
            // FileUploadLog uses it as the file_id key of AppFileTable.
            get { return SessionOrgGod + Guid.NewGuid().ToString().Replace("-", ""); }
        }

        #endregion

        #region 翻译函数

        public static string Trans(string text)
        {
            // Together with the next check, null, text shorter than five characters, or text
            // lacking any of '[', ']' or '|' is returned unchanged.
            if (text == null || text.Length < 5) return text;
            if (!text.Contains("[") || !text.Contains("]") || !text.Contains("|")) return text;

            // Each piece is expected to keep its enclosing brackets, since the loop below cuts off
            // its first and last characters.
            List<string> transTextList = CommonSrv.Split(text, "[", "]", false);
            foreach (string transText in transTextList)
            {
                if (!transText.Contains("|")) continue;
                if (transText.Length < 5) continue;

                // Example: the piece "[保存|保存|Save]" yields the parts "保存", "保存" and "Save"; with
                // TransLanguage EN the text "[保存|保存|Save] ok" becomes "Save ok".
                string sourceText = transText.Substring(1, transText.Length - 2);
                string[] sourceArray = sourceText.Split('|');
                // Only pieces with exactly three parts are translated; "[a|b]" or "[a|b|c|d]" stay
                // in the text as written. Replace swaps every occurrence of the piece, so a
                // repeated piece is fully handled on its first visit.
                if (sourceArray.Length == 3)
                {
                    sourceText = Trans(sourceArray[0], sourceArray[1], sourceArray[2]);
                    text = text.Replace(transText, sourceText);
                }
            }
            return text;
        }

        public static string Trans(string textBG, string textB5, string textEN)
        {
            // A missing variant is derived from the other Chinese form with the VisualBasic
            // StrConv conversion. Under GB an empty textBG with a non-empty textB5 returns textB5
            // converted to simplified Chinese, and B5 mirrors this. The English branch has no
            // fallback and returns textEN even when empty.
            if (TransLanguage == LanguageType.GB)
            {
                if (textBG == "" && textB5 != "")
                    return Strings.StrConv(textB5, VbStrConv.SimplifiedChinese, 0);
                else
                    return textBG;
            }
            else if (TransLanguage == LanguageType.B5)
            {
                if (textB5 == "" && textBG != "")
                    return Strings.StrConv(textBG, VbStrConv.TraditionalChinese, 0);
                else
                    return textB5;
            }
            else
            {
                return textEN;
            }
        }
        #endregion

        /// <summary>
        /// 根据当前控件获取当前窗口实例
        /// </summary>
        public static IForm GetForm(Control c)
        {
            // Returns the control itself when it is an IForm, otherwise the nearest ancestor that
            // is one, or null when the parent chain ends without one.
            if (c == null) return null;
            if (c is IForm) return c as IForm;
            for (Control cp = c.Parent; cp != null; cp = cp.Parent)
            {
                if (cp is IForm) return (IForm)cp;
            }
            return null;
        }

        /// <summary>
        /// 根据当前控件获取当前窗口实例下的所有表格控件
        /// </summary>
        public static IGrid[] GetGrids(Control parentControl)
        {
            // Collects IGrid controls depth-first, starting with parentControl itself and then its
            // children in Controls order.
            ArrayList list = new ArrayList();

            if (parentControl is IGrid) list.Add(parentControl);

            foreach (Control c in parentControl.Controls)
            {
                // Nested IForm children are skipped along with everything under them, so grids
                // that belong to an inner form are not returned for the outer one.
                if (c is IForm) continue;

                if (c is IGrid) list.Add(c);

                if (c.Controls.Count > 0) list.AddRange(GetGrids(c));
            }

            return (IGrid[])list.ToArray(typeof(IGrid));
        }

        /// <summary>
        /// 查找导航控件所在的主窗口，IForm为主窗
        /// </summary>
        public static IForm FindIForm(Control obj)
        {
            // Recursive counterpart of GetForm: climbs Parent links until an IForm is found and
            // returns null at the top of the chain.
            if (obj is IForm) return (IForm)obj;
            if (obj.Parent == null) return null;
            return FindIForm(obj.Parent);
        }

        public static object FindObject(object obj, string objName)
        {
            // The object's own Name is tested first, case-insensitively, for both controls and
            // tool strip items; its children are searched only when it does not match.
            if (obj is Control)
            {
                if (string.Compare(((Control)obj).Name, objName, true) == 0) return obj;
            }
            else if (obj is ToolStripItem)
            {
                if (string.Compare(((ToolStripItem)obj).Name, objName, true) == 0) return obj;
            }

            // Children are searched by kind: grid columns by name, tool strip and menu items
            // recursively through Items or DropDownItems, other controls through Controls. The
            // first match in depth-first order is returned, and null when nothing matches.
            if (obj is DataGridView)
            {
                DataGridView grid = obj as DataGridView;
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (string.Compare(col.Name, objName, true) == 0) return col;
                }
            }
            else if (obj is ToolStrip)
            {
                foreach (ToolStripItem tt in ((ToolStrip)obj).Items)
                {
                    object item = FindObject(tt, objName);
                    if (item != null) return item;
                }
            }
            else if (obj is MenuStrip)
            {
                foreach (ToolStripItem tt in ((MenuStrip)obj).Items)
                {
                    object item = FindObject(tt, objName);
                    if (item != null) return item;
                }
            }
            else if (obj is ContextMenuStrip)
            {
                foreach (ToolStripItem tt in ((ContextMenuStrip)obj).Items)
                {
                    object item = FindObject(tt, objName);
                    if (item != null) return item;
                }
            }
            else if (obj is ToolStripDropDownItem)
            {
                foreach (ToolStripItem tt in ((ToolStripDropDownItem)obj).DropDownItems)
                {
                    object item = FindObject(tt, objName);
                    if (item != null) return item;
                }
            }
            else if (obj is ToolStripMenuItem)
            {
                foreach (ToolStripItem tt in ((ToolStripMenuItem)obj).DropDownItems)
                {
                    object item = FindObject(tt, objName);
                    if (item != null) return item;
                }
            }
            else if (obj is Control)
            {
                // IOneColumn controls are treated as leaves and nested IForm children are skipped,
                // so the search stays inside the current form.
                if (!(obj is IOneColumn))
                {
                    foreach (Control c in ((Control)obj).Controls)
                    {
                        if (c is IForm) continue;
                        object item = FindObject(c, objName);
                        if (item != null) return item;
                    }
                }
            }
            return null;
        }

        public static ICommonControl[] GetICommonControls(object obj)
        {
            // Walks the same tree as FindObject but gathers every ICommonControl instead of
            // stopping at the first name match; obj itself is included when it implements the
            // interface.
            ArrayList list = new ArrayList();

            if (obj is ICommonControl) list.Add(obj);

            if (obj is DataGridView)
            {
                DataGridView grid = obj as DataGridView;
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (col is ICommonControl) list.Add(col);
                }
            }
            else if (obj is ToolStrip)
            {
                foreach (ToolStripItem tt in ((ToolStrip)obj).Items)
                {
                    ICommonControl[] addList = GetICommonControls(tt);
                    list.AddRange(addList);
                }
            }
            else if (obj is MenuStrip)
            {
                foreach (ToolStripItem tt in ((MenuStrip)obj).Items)
                {
                    ICommonControl[] addList = GetICommonControls(tt);
                    list.AddRange(addList);
                }
            }
            else if (obj is ContextMenuStrip)
            {
                foreach (ToolStripItem tt in ((ContextMenuStrip)obj).Items)
                {
                    ICommonControl[] addList = GetICommonControls(tt);
                    list.AddRange(addList);
                }
            }
            else if (obj is ToolStripDropDownItem)
            {
                foreach (ToolStripItem tt in ((ToolStripDropDownItem)obj).DropDownItems)
                {
                    ICommonControl[] addList = GetICommonControls(tt);
                    list.AddRange(addList);
                }
            }
            else if (obj is ToolStripMenuItem)
            {
                foreach (ToolStripItem tt in ((ToolStripMenuItem)obj).DropDownItems)
                {
                    ICommonControl[] addList = GetICommonControls(tt);
                    list.AddRange(addList);
                }
            }
            else if (obj is Control)
            {
                // Same leaf rules as FindObject: IOneColumn controls are not descended into and
                // nested forms are skipped.
                if (!(obj is IOneColumn))
                {
                    foreach (Control c in ((Control)obj).Controls)
                    {
                        if (c is IForm) continue;
                        ICommonControl[] addList = GetICommonControls(c);
                        list.AddRange(addList);
                    }
                }
            }
            return (ICommonControl[])list.ToArray(typeof(ICommonControl));
        }

        #region 图片转Base64格式
        /// <summary>
        /// 图片转Base64格式
        /// </summary>
        /// <param name="filePath">图像文件名</param>
        /// <returns></returns>
        public static string ConvertImageToBase64(string filePath)
        {
            // Any failure, such as a missing file or an access error, yields an empty string
            // instead of an exception.
            try
            {
                return Convert.ToBase64String(File.ReadAllBytes(filePath));
            }
            catch { return ""; }
        }

        /// <summary>
        /// 图像转Base64格式(按图像原格式)
        /// </summary>
        public static string ConvertImageToBase64(Image image)
        {
            try
            {
                // The image is saved in its RawFormat so the bytes keep the format it was loaded
                // from; any exception while saving gives an empty string.
                using (MemoryStream stream = new MemoryStream())
                {
                    image.Save(stream, image.RawFormat);
                    return Convert.ToBase64String(stream.ToArray());
                }
            }
            catch { return ""; }
        }

        /// <summary>
        /// 将base64转换为图像
        /// </summary>
        /// <param name="base64String">base64编码字符串</param>
        public static Image ConvertBase64ToImage(string base64String)
        {
            // Null gives null, while malformed base64 or bytes that are not an image throw,
            // wrapped with the same message.
            if (base64String == null) return null;

            MemoryStream stream = new MemoryStream();
            try
            {
                byte[] onePic = Convert.FromBase64String(base64String);
                stream.Write(onePic, 0, onePic.Length);
                onePic = null;
                // GDI+ needs the source stream to stay open for the life of a Bitmap built from
                // it, so the picture is copied into a second Bitmap; only that copy, which no
                // longer depends on the stream, is returned.
                Bitmap bitmap1 = new Bitmap(stream, true);
                Bitmap bitmap2 = new Bitmap(bitmap1);
                bitmap1.Dispose();
                stream.Close();
                onePic = null;
                return bitmap2;
            }
            catch (Exception err)
            {
                if (stream != null) stream.Close();
                throw (new Exception(err.Message, err));
            }
            finally
            {
                if (stream != null) stream.Dispose();
            }
        }
        #endregion

        #region Base64压缩编码
        /// <summary>
        /// 压缩连续的Base64字母
        /// </summary>
        public static string ZipBase64(string base64String)
        {
            // Run-length coding of base64 text: a run of four or more equal characters becomes the
            // character, '=', the number of repeats after the first, and '='. The marker cannot
            // clash with real data because base64 only uses '=' as padding in its last two
            // characters, which are copied unchanged at the end.
            if (string.IsNullOrEmpty(base64String) || base64String.Length < 10) return base64String;

            int len = base64String.Length;
            StringBuilder sb = new StringBuilder((int)base64String[0]);

            // count holds how often prevChar has repeated after its first appearance, so a run of
            // length L leaves count at L - 1 and is coded only when count exceeds 2.
            int count = 0;
            char prevChar = base64String[0];

            for (int n = 1; n < len - 2; n++)//剔除最后2位编码的=，这样恢复的时候长度不会出现异常
            {
                // Example with "AAAAAAbcdEF" (11 characters): the loop covers indexes 1 to 8. At
                // 'b' the count is 5, so "A=5=" is written; 'b' and 'c' are written once each; at
                // index 8, which is len - 3, 'd' is flushed; "EF" is appended, giving "A=5=bcdEF".
                char nextChar = base64String[n];
                //字母一直相同的情况
                if (nextChar == prevChar) count++;
                else
                {
                    //前面有连续超过3个的相同字母，那么用=字母=连续次数=表示
                    if (count > 2)
                        sb.Append(prevChar + "=" + count + "=");
                    else
                        sb.Append(prevChar, count + 1);
                    // Restarting the count at the new character keeps count at L - 1 for the next
                    // run.
                    count = 0;
                    prevChar = nextChar;
                }

                //倒数第3位，判断一下重复状况，如果倒数第3位与前面相同，那么如果不处理会少了两位
                if (n == len - 3)
                {
                    //前面有连续超过3个的相同字母，那么用=字母=连续次数=表示
                    if (count > 2)
                        sb.Append(prevChar + "=" + count + "=");
                    else
                        sb.Append(prevChar, count + 1);
                }
            }

            //追加未处理两位
            sb.Append(base64String, len - 2, 2);
            return sb.ToString();
        }

        /// <summary>
        /// 解包已压缩的Base64
        /// </summary>
        /// <param name="base64String"></param>
        /// <returns></returns>
        public static string DeZipBase64(string base64String)
        {
            // Inverse of ZipBase64: characters are copied as they come, and an '=' number '='
            // group repeats the last copied character that many more times, so "A=5=" becomes six
            // A's. Strings under 10 characters are returned as they are.
            if (string.IsNullOrEmpty(base64String) || base64String.Length < 10) return base64String;

            int len = base64String.Length;
            StringBuilder sb = new StringBuilder(base64String[0].ToString());

            string count = "";
            // isCount is true between an opening '=' and its closing '=', while the digits of a
            // repeat count are being gathered.
            bool isCount = false;//是否还原已压缩字符
            char prevChar = base64String[0];
            for (int n = 1; n < len - 2; n++)//最后2个字符不作匹配，因为最后2位可能是等号，那么匹配会跑错
            {
                char nextChar = base64String[n];
                // Example with "A=5=bcdEF": 'A' is copied first; the first '=' opens a count, '5'
                // is gathered, the second '=' appends five more A's; "bcd" are copied and "EF"
                // appended, restoring "AAAAAAbcdEF".
                if (nextChar == '=')
                {
                    //isCount为true与count配到一起
                    if (isCount)
                    {
                        sb.Append(prevChar, int.Parse(count));
                    }
                    isCount = !isCount;
                    count = "";
                    continue;
                }
                //处理count数字部分，如果连续数字超出一个序列就回滚
                if (isCount)
                {
                    // A non-digit inside a count means the '=' was not a count marker, so the '='
                    // and the gathered characters are written back literally and counting stops.
                    count += nextChar;
                    if (!char.IsNumber(nextChar))
                    {
                        sb.Append("=" + count);
                        isCount = false;//结束
                    }
                    continue;
                }

                // prevChar changes only for copied characters, so a repeat count always applies to
                // the last real character.
                sb.Append(nextChar);
                count = "";
                prevChar = nextChar;
            }
            sb.Append(base64String, len - 2, 2);
            return sb.ToString();
        }
        #endregion

        #region 字符串解析

        /// <summary>
        /// 将地址转换为bai地图URL,mapAddress为正常地址，不要转换为URL格式，可省略省市词语
        /// </summary>
        public static string GetMapUrl(string mapAddress)
        {
            // Without an address a fixed default map view URL is returned.
            if (string.IsNullOrEmpty(mapAddress))
            {
                mapAddress = @"http://map.baidu.com/?newmap=1&l=5&c=12315659,4287242&s=tpl%3ACity&sc=1";
            }
            else
            {
                // The address is escaped once as the wd value, and the whole search fragment is
                // escaped again as the value of the s parameter, so the address ends up escaped
                // twice in the final URL; callers therefore pass plain text.
                mapAddress = @"http://map.baidu.com/?newmap=1&s="+Uri.EscapeDataString("s&wd="
                             + Uri.EscapeDataString(mapAddress) + "&c=1") + "&sc=1";
            }
            return mapAddress;
        }

        /// <summary>
        /// 将地址转换为bai搜索URL,searchKey为正常文本，不要转换为URL格式,可使用+_=空格这样的字符
        /// </summary>
        public static string GetSearchUrl(string searchKey)
        {
            // The key is wrapped in double quotes and inserted without any escaping, so characters
            // such as '+', '=' or spaces reach the URL exactly as given.
            return @"http://www.baidu.com/s?wd=""" + searchKey + @"""&pn=1&usm=1";
        }

        /// <summary>
        /// 将宏替换公司名，经办人，申请人，审核人，经办时间，申请时间，审核时间
        /// </summary>
        public static string MacroReplace(string macroString)
        {
            // All three person macros take the logged-in user's name and all three date macros
            // take today's date as yyyy-MM-dd. Matching is literal and case-sensitive, and a null
            // macroString throws.
            macroString = macroString.Replace("[公司]", AppSrv.SessionOrgName);
            macroString = macroString.Replace("[单位]", AppSrv.SessionOrgName);
            macroString = macroString.Replace("[经办人]", AppSrv.SessionUserName);
            macroString = macroString.Replace("[经办时间]", DateTime.Now.ToString("yyyy-MM-dd"));
            macroString = macroString.Replace("[申请人]", AppSrv.SessionUserName);
            macroString = macroString.Replace("[申请时间]", DateTime.Now.ToString("yyyy-MM-dd"));
            macroString = macroString.Replace("[审核人]", AppSrv.SessionUserName);
            macroString = macroString.Replace("[审核时间]", DateTime.Now.ToString("yyyy-MM-dd"));
            return macroString;
        }
        #endregion

        /// <summary>
        /// 获取控件的切角边框路径，arc为切角大小
        /// </summary>
        public static GraphicsPath GetRoundedPath(Control control, int arc)
        {
            // One is subtracted so the right and bottom edges fall on the last pixel column and
            // row inside the control.
            int width = control.Width - 1;
            int height = control.Height - 1;
            Point topLeft = new Point(arc, 0);
            Point topRight = new Point(width - arc, 0);
            Point rightTop = new Point(width, arc);
            Point rightBottom = new Point(width, height - arc);
            Point bottomRight = new Point(width - arc, height);
            Point bottomLeft = new Point(arc, height);
            Point leftBottom = new Point(0, height - arc);
            Point leftTop = new Point(0, arc);
            // The eight points form an octagon whose corners are cut by edges that reach arc
            // pixels along each side. Example, a 100 x 40 control with arc 5: (5,0), (94,0),
            // (99,5), (99,34), (94,39), (5,39), (0,34), (0,5). The caller owns the returned
            // GraphicsPath and should dispose it.
            GraphicsPath path = new GraphicsPath();
            Point[] points = new Point[] { topLeft, topRight, rightTop, rightBottom, bottomRight, bottomLeft, leftBottom, leftTop };
            path.AddPolygon(points);
            return path;
        }

        #region Log,Web服务
        /// <summary>
        /// 获取新的日志服务Web操作对象
        /// </summary>
        public static LogSrv LogSrv
        {
            get
            {
                // A new service object is built on every read and never cached, so a changed
                // LogSrvSite or proxy setting applies to the very next call.
                LogSrv logSrv = new LogSrv();
                logSrv.Url = "http://" + LogSrvSite + "/LogSrv.asmx";
                if (!string.IsNullOrEmpty(WebProxyHost))
                {
                    try
                    {
                        WebProxy proxy = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                        proxy.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                        logSrv.Proxy = proxy;
                    }
                    catch { }
                }
                return logSrv;
            }
        }

        /// <summary>
        /// 获取当前Web服务Web操作对象
        /// </summary>
        public static WebSrv WebSrv
        {
            get
            {
                // Unlike LogSrv, the object is created once and reused for all calls, and the
                // upload and download completion events are attached to this one instance;
                // WebSrvSite and the proxy values are read only at creation.
                if (_WebSrv == null)
                {
                    WebSrv webSrv = new WebSrv();
                    webSrv.Timeout = 180000; //由于执行语句量较大，可能会超出默认3分钟
                    webSrv.Url = "http://" + WebSrvSite + "/WebSrv.asmx";
                    if (!string.IsNullOrEmpty(WebProxyHost))
                    {
                        try
                        {
                            WebProxy proxy = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                            proxy.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                            webSrv.Proxy = proxy;
                        }
                        catch { }
                    }
                    _WebSrv = webSrv;
                }
                return _WebSrv;
            }
        }

        /// <summary>
        /// 创建新的web服务消息对象,并产生事务号
        /// </summary>
        public static Msg WebMsg
        {
            get
            {
                // Each read makes a new message with a fresh GUID as transaction id, copying
                // SessionID and SessionUserGod as they are at that moment. Callers fill Values as
                // alternating name and value, and some overwrite Tid with their own trace id.
                Msg msg = new Msg();
                msg.Sid = SessionID;
                msg.Uid = SessionUserGod;   //用户账号需要做加密认证
                msg.Tid = System.Guid.NewGuid().ToString();
                MsgLastDate = DateTime.Now;
                return msg;
            }
        }

        /// <summary>
        /// 获取消息参数的值
        /// </summary>
        public static object GetMsgValue(Msg msg, string key)
        {
            // Values holds names at even indexes and values at odd ones. Names compare
            // case-insensitively, and the value after the first match is returned. Example:
            // {"OrgID","O1","OrgName","N1"} with key "orgname" gives "N1". A missing key throws,
            // which GodLogIn relies on to fail when a required field is absent.
            for (int i = msg.Values.Length, n = 0; n < i; n += 2)
            {
                if (msg.Values[n].ToString().ToLower() == key.ToLower())
                {
                    return msg.Values[n + 1];
                }
            }

            throw (new Exception("【" + key + "】不存在！"));
        }

        /// <summary>
        /// 转换msg.Values的参数
        /// </summary>
        public static object[] GetMsgValue(params object[] args)
        {
            // Turns positional arguments into pairs named arg0, arg1 and so on. A string[]
            // argument is flattened with "&|;" after every element: {"a", new[]{"x","y"}} becomes
            // {"arg0","a","arg1","x&|;y&|;"}, and an empty array becomes "&|;". Null gives null,
            // leaving msg.Values null.
            if (args == null) return null;

            int argLength = args.Length;
            object[] values = new object[argLength * 2];
            for (int n = 0; n < argLength; n++)
            {
                values[n * 2] = "arg" + n.ToString();
                if (args[n] is string[])
                {
                    string[] strings = args[n] as string[];
                    values[n * 2 + 1] = string.Join("&|;", strings) + "&|;";
                }
                else
                {
                    values[n * 2 + 1] = args[n];
                }
            }

            return values;
        }
        #endregion

        /// <summary>
        /// 检查当前日志是否正常
        /// </summary>
        public static int LogSrvCheck(string webHost)
        {
            try
            {
                // LogSrvSite is assigned before the check and stays assigned even when the check
                // fails; every exception becomes -1.
                if (string.IsNullOrEmpty(webHost)) return -1;
                LogSrvSite = webHost;
                LogSrv.WebSrvCheck();
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 检查当前应用服务是否正常
        /// </summary>
        public static int WebSrvCheck(string webSrvSite)
        {
            try
            {
                if (string.IsNullOrEmpty(webSrvSite)) return -1;

                // A separate object is used, so checking a candidate site neither touches the
                // cached WebSrv nor changes WebSrvSite.
                WebSrv srv = new WebSrv();
                srv.Timeout = 180000; //由于执行语句量较大，可能会超出默认3分钟
                srv.Url = "http://" + webSrvSite + "/WebSrv.asmx";
                if (!string.IsNullOrEmpty(WebProxyHost))
                {
                    try
                    {
                        WebProxy proxy = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                        proxy.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                        srv.Proxy = proxy;
                    }
                    catch { }
                }

                srv.WebSrvCheck();
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 检查WEB站点配置的数据库是否正常
        /// </summary>
        public static void WebDbCheck(string webSrvSite, string dbServer, string dbDatabase, string dbUid, string dbPwd)
        {
            // Like WebSrvCheck this talks to the given site through its own object; the database
            // settings travel as named Values and a -1 reply is raised as RemoteException.
            WebSrv srv = new WebSrv();
            srv.Timeout = 180000; //由于执行语句量较大，可能会超出默认3分钟
            srv.Url = "http://" + webSrvSite + "/WebSrv.asmx";
            if (!string.IsNullOrEmpty(WebProxyHost))
            {
                try
                {
                    WebProxy proxy = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                    proxy.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                    srv.Proxy = proxy;
                }
                catch { }
            }

            Msg msg = WebMsg;
            msg.Values = new object[] { "db_server", dbServer, "db_database", dbDatabase, "db_uid", dbUid, "db_pwd", dbPwd };
            int result = srv.WebDbCheck(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }

        /// <summary>
        /// 更新WEB站点配置的数据库的数据
        /// </summary>
        public static void WebDbMove(string webSrvSite, string dbServer, string dbDatabase, string dbUid, string dbPwd, DataSet dataSet)
        {
            // Same as WebDbCheck, and in addition sends the given DataSet for the server to write
            // into the configured database.
            WebSrv srv = new WebSrv();
            srv.Timeout = 180000; //由于执行语句量较大，可能会超出默认3分钟
            srv.Url = "http://" + webSrvSite + "/WebSrv.asmx";
            if (!string.IsNullOrEmpty(WebProxyHost))
            {
                try
                {
                    WebProxy proxy = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                    proxy.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                    srv.Proxy = proxy;
                }
                catch { }
            }

            Msg msg = WebMsg;
            msg.DataSet = dataSet;
            msg.Values = new object[] { "db_server", dbServer, "db_database", dbDatabase, "db_uid", dbUid, "db_pwd", dbPwd };
            int result = srv.WebDbMove(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }

        /// <summary>
        /// 更改Web站点配置使用的数据库
        /// </summary>
        public static void WebMapChange(string webSite, string dbServer, string dbDatabase, string dbUid, string dbPwd)
        {
            // Unlike WebDbCheck, this goes through the cached WebSrv of the logged-in site and
            // names the target site inside the message.
            Msg msg = WebMsg;
            msg.Values = new object[] { "web_site", webSite, "db_server", dbServer, "db_database", dbDatabase, "db_uid", dbUid, "db_pwd", dbPwd };
            int result = WebSrv.WebMapChange(ref msg); //WebSrv走的当前服务
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }

        //--------------------------------------------------------------------

        /// <summary>
        /// 获取当前用户登录到那个站点
        /// </summary>
        public static string WebSrvUrlGet(string godLogin, string channelMode = "")
        {
            // Asks the login service which application site serves this account; an empty answer
            // is read as an unknown user or a wrong password.
            string WebSrvSiteUser = LogSrv.WebSrvUrl(godLogin, channelMode);
            if (string.IsNullOrEmpty(WebSrvSiteUser)) throw (new Exception("当前用户不存在或密码不匹配"));
            return WebSrvSiteUser;
        }

        /// <summary>
        /// 中断服务
        /// </summary>
        public static void Abort()
        {
            // Goes through the shared WebSrv, creating it first if no call has been made yet, so
            // it reaches the calls made through that one object.
            WebSrv.Abort();
        }

        //--------------------------------------------------------------------

        /// <summary>
        /// 检测注册的企业信息
        /// </summary>
        public static string VerifyGodInfo(string godMail, string godName, string godType)
        {
            string[] msg;
            // The login service returns 1 with the message text in msg[0]; any other value is
            // raised with msg[0] and a fixed help note about reclaiming a registered mail or
            // company name.
            int id = LogSrv.VerifyGodInfo(godMail, godName, godType, out msg);
            if (id == 1)
            {
                return msg[0];
            }
            else
            {
                throw new RemoteException(msg[0], "假如您的邮件被其它用户恶意注册了或确实想重新注册当前邮件，您可以通过【取消绑定】先取消邮件绑定，然后重新注册。\r\n假如你的法定【公司名称】被其它用户恶意注册,你可以先用临时名注册后，通过提供公司【有效证明文件】，取回法定【公司名称】。");
            }
        }

        /// <summary>
        /// 检测注册的企业邮箱信息
        /// </summary>
        public static DataSet VerifyMailInfo(string godMail)
        {
            string[] msg;
            DataSet dataSet = null;
            // Same contract as VerifyGodInfo, but success returns the DataSet the login service
            // fills.
            int id = LogSrv.VerifyMailInfo(godMail, out dataSet, out msg);
            if (id == 1)
            {
                return dataSet;
            }
            else
            {
                throw new RemoteException(msg[0], "假如您的邮件被其它用户恶意注册了或确实想重新注册当前邮件，您可以通过【取消绑定】先取消邮件绑定，然后重新注册。\r\n假如你的法定【公司名称】被其它用户恶意注册,你可以先用临时名注册后，通过提供公司【有效证明文件】，取回法定【公司名称】。");
            }
        }

        public static void VerifyMail(string mailAccount, string emaType, string emaPop3Srv, int emaPop3Port, string emaPop3Tcp, string emaSmtpSrv, int emaSmtpPort, string emaSmtpTcp, string emaSmtpVer, string emaUser, string emaPwd)
        {
            string[] msg;
            // Only -1 is treated as failure; other results return silently.
            int result = LogSrv.VerifyMail(mailAccount, emaType, emaPop3Srv, emaPop3Port, emaPop3Tcp, emaSmtpSrv, emaSmtpPort, emaSmtpTcp, emaSmtpVer, emaUser, emaPwd, out msg);
            if (result == -1)
            {
                throw new RemoteException(msg[0], "");
            }
        }

        /// <summary>
        /// 注册企业在统一注册服务器
        /// </summary>
        public static void GodRegister(string godMail, string godType, string godName, string godPwd, string godRegCode, string godTel, string godQq)
        {
            string[] msg;
            // OEM is passed through so the registration carries the configured OEM value.
            int result = LogSrv.GodRegister(godMail, godType, godName, godPwd, godRegCode, AppSrv.OEM, godTel, godQq, out msg);
            if (result == -1)
            {
                throw new RemoteException(msg[0], "");
            }
        }

        /// <summary>
        /// 申请忘记密码
        /// </summary>
        public static void GodPwdLoseApply(string godMail)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "GodMail", godMail, "LogSite", AppSrv.LogSrvSite };
            // The application server is tried first; only when it answers -1 is the request
            // repeated at the login service, and an exception is raised only when both refuse.
            int result = WebSrv.GodPwdLoseApply(ref msg);
            if (result == -1)
            {
                string[] logMsg;
                result = LogSrv.GodPwdLoseApply(godMail, out logMsg);
                if (result == -1)
                {
                    throw new RemoteException(logMsg[0], "");
                }
            }

        }

        /// <summary>
        /// 校验忘记密码
        /// </summary>
        public static void GodPwdLoseVerify(string godMail, string godRegCode, string godPwd)
        {
            string[] msg;
            // Handled by the login service alone, with no application-server step.
            int result = LogSrv.GodPwdLoseVerify(godMail, godRegCode, godPwd, out msg);
            if (result == -1)
            {
                throw new RemoteException(msg[0], "");
            }
        }

        /// <summary>
        /// 登录企业,为全局变量赋值,企业GUID...
        /// </summary>
        public static void GodLogIn(string godUser, string godPwd, string channelMode)
        {
            // The cached WebSrv is dropped first so the site resolved below is used for this
            // request and all later ones.
            _WebSrv = null; //要以重新登录WebSrv

            // When the login service knows no site, this throws before anything is sent and
            // WebSrvSite keeps its old value.
            string logSiteUser = WebSrvUrlGet(godUser, channelMode);
            AppSrv.WebSrvSite = logSiteUser;

            // Client details start from these defaults, and any failure while reading them is
            // ignored so the login still proceeds. Only the first IPv4 address of the machine is
            // sent, and none when it has only IPv6 addresses.
            string environmentComputerName = "localhost";
            string environmentPlatForm = "";
            string environmentUserName = "";
            string environmentIpAddress = "";
            try
            {
                environmentComputerName = SystemInformation.ComputerName;
                environmentPlatForm = Environment.OSVersion.Platform.ToString() + " " + Environment.OSVersion.Version.ToString();
                environmentUserName = Environment.UserName;
                foreach (IPAddress address in Dns.GetHostAddresses(environmentComputerName))
                {
                    if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        environmentIpAddress = address.ToString();
                        break;
                    }
                }
            }
            catch { }

            // This message still carries the previous SessionID and SessionUserGod, since WebMsg
            // copies them before the login sets new ones.
            Msg msg = WebMsg;
            msg.Values = new object[] { "GodUser", godUser, "GodPwd", godPwd, "LogSite", AppSrv.LogSrvSite, "EnvironmentComputerName", environmentComputerName, "EnvironmentPlatForm", environmentPlatForm, "EnvironmentUserName", environmentUserName, "EnvironmentIpAddress", environmentIpAddress };
            int id = WebSrv.GodLogIn(ref msg);

            // Each GetMsgValue throws when its key is missing, so a reply lacking any required
            // field fails the login with the fields read before it already changed. Only
            // UserSmsign is optional.
            if (id == 1)
            {
                // The Sid returned by the server becomes the session id of every later message.
                SessionID = msg.Sid;
                SessionOrgGod = GetMsgValue(msg, "OrgID").ToString();
                SessionOrgName = GetMsgValue(msg, "OrgName").ToString();
                SessionUserID = GetMsgValue(msg, "UserID").ToString();
                SessionUserName = GetMsgValue(msg, "UserName").ToString();
                SessionUserAlias = GetMsgValue(msg, "UserAlias").ToString();
                SessionUserGod = GetMsgValue(msg, "UserGod").ToString();
                SessionUserOrg = GetMsgValue(msg, "UserOrg").ToString();
                SessionUserTel = GetMsgValue(msg, "UserTel").ToString();
                SessionUserMail = GetMsgValue(msg, "UserMail").ToString();
                SessionUserMobi = GetMsgValue(msg, "UserMobi").ToString();
                SessionUserSta = GetMsgValue(msg, "UserSta").ToString();
                SessionUserType = GetMsgValue(msg, "UserType").ToString();
                SessionUserTimer = int.Parse(GetMsgValue(msg, "UserTimer").ToString());
                SessionLastDate = GetMsgValue(msg, "LastDate").ToString();
                SessionUserLogo = GetMsgValue(msg, "UserLogo").ToString();
                SessionOrgLogo = GetMsgValue(msg, "OrgLogo").ToString();

                //重要！！！必须重新设置！SessionUserGod已经被改变
                msg.Uid = SessionUserGod;

                try { SessionUserSmsign = GetMsgValue(msg, "UserSmsign").ToString(); }
                catch { }
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }

        /// <summary>
        /// 退出企业登录
        /// </summary>
        public static void GodLogOut()
        {
            // On success only WebSrvSite is cleared; the session fields and the cached WebSrv stay
            // as they were until the next GodLogIn.
            Msg msg = WebMsg;
            msg.Values = new object[] { "UserGod", SessionUserGod, "UserSession", SessionID };
            int result = WebSrv.GodLogOut(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }

            WebSrvSite = "";
        }

        /// <summary>
        /// 修改企业登录密码
        /// </summary>
        public static int GodPwdSet(string oldPwd, string newPwd)
        {
            // Returns 1 on success and throws otherwise, so the int carries no other value.
            Msg msg = WebMsg;
            msg.Values = new object[] { "OldPwd", oldPwd, "NewPwd", newPwd };
            int result = WebSrv.GodPwdSet(ref msg);
            if (result == 1)
            {
                return 1;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }

        /// <summary>
        /// 设置企业离线状态
        /// </summary>
        public static int GodStaSet(string godSta)
        {
            // Returns the raw server result without raising on failure.
            Msg msg = WebMsg;
            msg.Values = new object[] { "GodSta", godSta };
            return WebSrv.GodStaSet(ref msg);
        }

        /// <summary>
        /// 设置企业IM状态
        /// </summary>
        public static int GodImSet(string godImSta, string gdoImTag)
        {
            // Like GodStaSet, the raw result is returned and nothing is raised.
            Msg msg = WebMsg;
            msg.Values = new object[] { "GodImSta", godImSta, "GodImTag", gdoImTag };
            return WebSrv.GodImSet(ref msg);
        }

        #region -----------------------用户信息，主页接口-----------------------

        /// <summary>
        /// 获取企业在统一注册服务器的全局唯一号
        /// </summary>
        /// <returns></returns>
        public static string GodNoGet()
        {
            // On failure the server's error text is returned in place of the number, so callers
            // cannot tell the two cases apart by type.
            Msg msg = WebMsg;
            int result = WebSrv.GodNoGet(ref msg);
            if (result == 1)
            {
                return GetMsgValue(msg, "god_id").ToString();
            }
            else
            {
                return msg.ErrText;
            }
        }

        /// <summary>
        /// 获取企业空间使用情况
        /// </summary>
        public static int GodSpaceGet(out int dataCount, out int fileCount, out int fileSize)
        {
            // The three values are read whatever the result is; the casts unbox, so each must come
            // back as a boxed int, and a missing key throws.
            Msg msg = WebMsg;
            int result = WebSrv.GodSpaceGet(ref msg);
            dataCount = (int)GetMsgValue(msg, "DataCount");
            fileCount = (int)GetMsgValue(msg, "FileCount");
            fileSize = (int)GetMsgValue(msg, "FileSize");
            return result;
        }

        public static void GodMailClear(string empGod)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "emp_god", empGod };
            // The raised exception also carries the server's ErrCode.
            int result = WebSrv.GodMailClear(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 加密任意数据
        /// </summary>
        public static string GodEncryptor(string data)
        {
            // -1 gives null; any other result reads the "data" value, which throws if the server
            // left it out.
            Msg msg = WebMsg;
            msg.Values = new object[] { "data", data };
            int result = WebSrv.GodEncryptor(ref msg);
            if (result == -1)
                return null;
            else
                return GetMsgValue(msg, "data").ToString();
        }

        /// <summary>
        /// 解密数据
        /// </summary>
        public static string GodDecryptor(string data)
        {
            // Mirror of GodEncryptor: -1 gives null, otherwise the "data" value is returned as
            // text.
            Msg msg = WebMsg;
            msg.Values = new object[] { "data", data };
            int result = WebSrv.GodDecryptor(ref msg);
            if (result == -1)
                return null;
            else
                return GetMsgValue(msg, "data").ToString();
        }
        #endregion

        #region -----------------------工作模块接口-----------------------

        /// <summary>
        /// 获取工作项目的状态跟踪变迁
        /// </summary>
        public static string TraceGet(string traceID, string traceSta)
        {
            // Returns the trace_list value as text; a failure keeps the server's ErrCode in the
            // exception.
            Msg msg = WebMsg;
            msg.Values = new object[] { "trace_id", traceID, "trace_sta", traceSta };
            int result = WebSrv.TraceGet(ref msg);
            if (result == 1)
            {
                return GetMsgValue(msg, "trace_list").ToString();
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取已定义流程列表
        /// </summary>
        public static DataSet GodFlowListGet()
        {
            // Returns the DataSet the server places in the message.
            Msg msg = WebMsg;
            int result = WebSrv.GodFlowListGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }

        /// <summary>
        /// 获取已定义流程
        /// </summary>
        public static DataSet GodFlowGet(string flowID)
        {
            // The flow is selected by its flow_id.
            Msg msg = WebMsg;
            msg.Values = new object[] { "flow_id", flowID };
            int result = WebSrv.GodFlowGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }
        #endregion

        #region -----------------------基础模块接口-----------------------

        /// <summary>
        /// 获取当前帐户名的Email地址
        /// </summary>
        public static string GodManGet(string godMail)
        {
            // On success the result is taken from ErrText, not from Values.
            Msg msg = WebMsg;
            msg.Values = new object[] { "god_mail", godMail };
            int result = WebSrv.GodManGet(ref msg);
            if (result == 1)
            {
                return msg.ErrText;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 通用的获取Web后台的数据
        /// </summary>
        public static DataSet ItemDataGet(string msgName, params object[] args)
        {
            // Generic query: msgName tells the server which operation to run, and args become
            // arg0, arg1 and so on through GetMsgValue, with string arrays flattened. Example:
            // ItemDataGet("aop_typecache", new object[]{ "T1" }) sends {"arg0","T1"}.
            Msg msg = AppSrv.WebMsg;
            msg.Name = msgName;
            msg.Values = AppSrv.GetMsgValue(args);

            int result = WebSrv.ItemDataGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 通用的防止Web后台的数据后,以流水形式WEB后台的数据返回
        /// </summary>
        public static int ItemDataSet(string msgName, DataSet dataSet, params object[] args)
        {
            Msg msg = AppSrv.WebMsg;
            msg.Name = msgName;
            msg.DataSet = dataSet;

            // Arguments are paired here without GetMsgValue, so a string[] argument is sent as an
            // array and not flattened.
            if (args != null)
            {
                int argLength = args.Length;
                object[] values = new object[argLength * 2];
                for (int n = 0; n < argLength; n++)
                {
                    values[n * 2] = "arg" + n.ToString();
                    values[n * 2 + 1] = args[n];
                }
                msg.Values = values;
            }

            int result = WebSrv.ItemDataSet(ref msg);
            if (result == 1)
            {
                // On success the DataSet returned by the server is merged into the caller's set
                // with preserveChanges false, so server values overwrite local ones; then all
                // changes are accepted and the returned set is emptied.
                dataSet.Merge(msg.DataSet, false);
                dataSet.AcceptChanges();
                DataSet newSet = msg.DataSet;
                newSet.Clear();
                return 1;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 通用的执行web后台的操作
        /// </summary>
        public static void ItemDataExe(string msgName, params object[] args)
        {
            Msg msg = AppSrv.WebMsg;
            msg.Name = msgName;

            // Same pairing as ItemDataSet; only -1 is raised, other results count as success.
            if (args != null)
            {
                int argLength = args.Length;
                object[] values = new object[argLength * 2];
                for (int n = 0; n < argLength; n++)
                {
                    values[n * 2] = "arg" + n.ToString();
                    values[n * 2 + 1] = args[n];
                }
                msg.Values = values;
            }

            int result = WebSrv.ItemDataExe(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 通用的获取web后台的数据
        /// </summary>
        public static string ItemDataScalar(string msgName, params object[] args)
        {
            Msg msg = AppSrv.WebMsg;
            msg.Name = msgName;

            if (args != null)
            {
                int argLength = args.Length;
                object[] values = new object[argLength * 2];
                for (int n = 0; n < argLength; n++)
                {
                    values[n * 2] = "arg" + n.ToString();
                    values[n * 2 + 1] = args[n];
                }
                msg.Values = values;
            }

            // The answer comes back as the "item_data" value converted to string.
            int result = WebSrv.ItemDataScalar(ref msg);
            if (result == 1)
            {
                return GetMsgValue(msg, "item_data").ToString();
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取企业应用类型定义表的缓存
        /// </summary>
        public static DataTable ItemTypeColCacheGet(string itemType1, string itemTypeTab)
        {
            // The cache is keyed by message name only: the first call fetches with its itemType1
            // and that DataSet is reused for all later calls, whatever type they ask for; the type
            // filter is applied locally.
            if (HashCache == null) HashCache = new Hashtable();

            DataSet ds = HashCache["aop_typecolcache"] as DataSet;
            if (ds == null)
            {
                ds = AppSrv.ItemDataGet("aop_typecolcache", new object[] { itemType1 });
                HashCache["aop_typecolcache"] = ds;
            }

            DataTableSrv dts = new DataTableSrv(ds.Tables[0]);
            // Builds a filter expression for DataTableSrv.Copy. Example: itemType1 "T1" and
            // itemTypeTab "A" give "typecol_type='T1' AND typecol_tab='A'"; a null itemTypeTab
            // leaves only the type condition.
            return dts.Copy("typecol_type='" + itemType1 + "'" + (itemTypeTab == null ? "" : " AND typecol_tab='" + itemTypeTab + "'"));
        }

        /// <summary>
        /// 获取企业应用类型定义表的缓存
        /// </summary>
        public static DataTable ItemTypeTabCacheGet(string itemType1)
        {
            // Same caching as ItemTypeColCacheGet, under the key "aop_typetabcache".
            if (HashCache == null) HashCache = new Hashtable();

            DataSet ds = HashCache["aop_typetabcache"] as DataSet;
            if (ds == null)
            {
                ds = AppSrv.ItemDataGet("aop_typetabcache", new object[] { itemType1 });
                HashCache["aop_typetabcache"] = ds;
            }

            DataTableSrv dts = new DataTableSrv(ds.Tables[0]);
            return dts.Copy("typetab_type='" + itemType1 + "'");
        }

        /// <summary>
        /// 获取企业应用类型定义表的缓存
        /// </summary>
        public static DataTable ItemTypeCacheGet(string itemType1)
        {
            if (HashCache == null) HashCache = new Hashtable();

            DataSet ds = HashCache["aop_typecache"] as DataSet;
            if (ds == null)
            {
                ds = AppSrv.ItemDataGet("aop_typecache", new object[] { itemType1 });
                HashCache["aop_typecache"] = ds;
            }

            // A null type returns the cached table object itself, so changes a caller makes to it
            // stay in the cache for later calls.
            if (itemType1 == null)
            {
                return ds.Tables[0];
            }
            else
            {
                DataTableSrv dts = new DataTableSrv(ds.Tables[0]);
                return dts.Copy("type1_id='" + itemType1 + "'");
            }
        }

        /// <summary>
        /// 获取应用项目的信息
        /// </summary>
        public static DataSet ItemManGet(string itemCall)
        {
            // The item is named by its item_call value.
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_call", itemCall };
            int result = WebSrv.ItemManGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取项目管理员权限，true或false
        /// </summary>
        public static bool ItemRightGet(string itemList, string itemRight)
        {
            // Users whose type is not "2" are granted every right without a server call; for type
            // "2" the right holds only when the server answers 1.
            if (SessionUserType != "2")
                return true;

            Msg msg = WebMsg;
            msg.Values = new object[] { "item_list", itemList, "item_right", itemRight };
            int result = WebSrv.ItemRightGet(ref msg);
            return result == 1;
        }

        /// <summary>
        /// 获取跟项目相关的项目树的情况
        /// </summary>
        public static DataSet ItemListGet(string itemID)
        {
            // Returns the item tree the server builds around itemID.
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_id", itemID };
            int result = WebSrv.ItemListGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取项目路径节点情况
        /// </summary>
        public static DataSet ItemPathGet(string itemPath)
        {
            // The path is sent as given and the nodes come back in the DataSet.
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_path", itemPath };
            int result = WebSrv.ItemPathGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取所有应用项目情况
        /// </summary>
        public static DataSet ItemDetailGet(string itemList)
        {
            // itemList is passed as one string in a single value.
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_list", itemList };
            int result = WebSrv.ItemDetailGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取从itemList节点开始的所有子项目的情况
        /// </summary>
        public static DataSet ItemSubDetailGet(string searchPath, string searchRang, string searchType, string searchText, string searchSort, string searchView, int searchPages, int searchCount)
        {
            // Sends the search path, range, type, text, sort, view and the two paging numbers as
            // named Values; the matching rows come back in the DataSet.
            Msg msg = WebMsg;
            msg.Values = new object[] { "search_path", searchPath, "search_rang", searchRang, "search_type", searchType, "search_text", searchText, "search_sort", searchSort, "search_view", searchView, "search_pages", searchPages, "search_count", searchCount };
            int result = WebSrv.ItemSubDetailGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 导出项目数据到DataSet的dt_item表中
        /// </summary>
        public static DataSet ItemDetailExport(string searchPath, string searchRang, string searchType, string searchText, string searchSort, string searchView, int searchPages, int searchCount)
        {
            // Takes the same search parameters as ItemSubDetailGet but calls the export operation.
            Msg msg = WebMsg;
            msg.Values = new object[] { "search_path", searchPath, "search_rang", searchRang, "search_type", searchType, "search_text", searchText, "search_sort", searchSort, "search_view", searchView, "search_pages", searchPages, "search_count", searchCount };
            int result = WebSrv.ItemDetailExport(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 导出项目数据到DataSet的dt_item表中
        /// </summary>
        public static DataSet ItemDetailExport(DataSet dataSetItem)
        {
            // This overload sends a prepared DataSet in place of search parameters.
            Msg msg = WebMsg;
            msg.DataSet = dataSetItem;
            int result = WebSrv.ItemDetailExport(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 验证项目名称是否正常
        /// </summary>
        public static int ItemNameCheck(string itemName, string itemType, string itemParent, string itemID, out string errorText)
        {
            // Does not throw: the raw result is returned and the server's ErrText is passed back
            // through errorText.
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_name", itemName, "item_type", itemType, "item_parent", itemParent, "item_id", itemID };
            int result = WebSrv.ItemNameCheck(ref msg);
            errorText = msg.ErrText;
            return result;
        }

        /// <summary>
        /// 验证负责人是否可以选择删除，删除前必须先把项目转移出去
        /// </summary>
        public static void ItemManCheck(string itemManList, string itemManID)
        {
            // Throws when the server refuses, so callers can use it as a guard before removing a
            // person.
            Msg msg = WebMsg;
            msg.Values = new object[] { "itemman_list", itemManList, "itemman_id", itemManID };
            int result = WebSrv.ItemManCheck(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 保存项目值
        /// </summary>
        public static void ItemNewSave(DataSet dataSetItem)
        {
            // The whole DataSet is sent; only -1 is raised.
            Msg msg = WebMsg;
            msg.DataSet = dataSetItem;
            int result = WebSrv.ItemNewSave(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 删除或销毁项目
        /// </summary>
        public static void ItemDelete(string itemList, string traceID, bool isDestroy)
        {
            // Tid is replaced by the caller's traceID. The call is started asynchronously and
            // nothing here waits for or reads its outcome, so server errors are not raised to the
            // caller.
            Msg msg = WebMsg;
            msg.Tid = traceID;
            msg.Values = new object[] { "item_list", itemList, "item_destroy", isDestroy };
            WebSrv.ItemDeleteAsync(msg);
        }

        /// <summary>
        /// 撤销删除或撤销销毁项目
        /// </summary>
        public static void ItemUndo(string itemList, string traceID)
        {
            // Same asynchronous pattern as ItemDelete, with the caller's trace id in Tid.
            Msg msg = WebMsg;
            msg.Tid = traceID;
            msg.Values = new object[] { "item_list", itemList };
            WebSrv.ItemUndoAsync(msg);
        }

        /// <summary>
        /// 移动项目
        /// </summary>
        public static string ItemMove(string itemList, string traceID, string itemTo, string itemPaste)
        {
            // Runs synchronously and returns the item_list value the server sends back.
            Msg msg = WebMsg;
            msg.Tid = traceID;
            msg.Values = new object[] { "item_list", itemList, "item_to", itemTo, "item_paste", itemPaste };
            int result = WebSrv.ItemMove(ref msg);
            if (result == 1)
            {
                return GetMsgValue(msg, "item_list").ToString();
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 导入ItemType应用类型之下的数据
        /// </summary>
        public static DataSet ItemImport(string itemType, string itemParent, bool itemSkip, bool itemMan, DataSet dataSet, string traceID)
        {
            // Sends the rows of dataSet with the target type, parent and the two flags, and
            // returns the DataSet the server answers with.
            Msg msg = WebMsg;
            msg.Tid = traceID;
            msg.Values = new object[] { "item_type", itemType, "item_parent", itemParent, "item_skip", itemSkip, "item_man", itemMan };
            msg.DataSet = dataSet;
            int result = WebSrv.ItemImport(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        #endregion

        #region -----------------------邮件模块接口-----------------------

        /// <summary>
        /// 复制邮件到目录
        /// </summary>
        public static void MailCopy(string mailList, string destItem)
        {
            // Copies the listed mails under destItem; -1 is raised with the server's code.
            Msg msg = WebMsg;
            msg.Values = new object[] { "mail_list", mailList, "dest_item", destItem };
            int result = WebSrv.MailCopy(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 把邮件地址添加到资料库
        /// </summary>
        public static void MailSafeSet(string emslList, string emslType)
        {
            // The addresses and their list type travel as two named values.
            Msg msg = WebMsg;
            msg.Values = new object[] { "emsl_list", emslList, "emsl_type", emslType };
            int result = WebSrv.MailSafeSet(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取邮件管家,白名单|黑名单,已所邮件
        /// </summary>
        public static DataSet MailSafeGet(out string godSafe)
        {
            // godSafe is assigned only on success; failure throws, so the out value is never left
            // unassigned on a normal return.
            Msg msg = WebMsg;
            int result = WebSrv.MailSafeGet(ref msg);
            if (result == 1)
            {
                godSafe = GetMsgValue(msg, "god_safe").ToString();
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 保存邮件管家
        /// </summary>
        public static void MailSafeSave(DataSet dataSet, string godSafe)
        {
            // The setting string and the DataSet are sent together in one message.
            Msg msg = WebMsg;
            msg.Values = new object[] { "god_safe", godSafe };
            msg.DataSet = dataSet;
            int result = WebSrv.MailSafeSave(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取邮件资料库
        /// </summary>
        public static DataSet MailWarnGet(string mailList)
        {
            // Returns the reminder rows the server finds for the listed mails.
            Msg msg = WebMsg;
            msg.Values = new object[] { "mail_list", mailList };
            int result = WebSrv.MailWarnGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 保存邮件提醒
        /// </summary>
        public static void MailWarnSave(DataSet dataSet)
        {
            // The whole reminder DataSet is sent back for saving.
            Msg msg = WebMsg;
            msg.DataSet = dataSet;
            int result = WebSrv.MailWarnSave(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 清除邮件提醒到期时间
        /// </summary>
        public static DataSet MailWarnClear(string mailID)
        {
            // Returns the DataSet the server answers with after clearing.
            Msg msg = WebMsg;
            msg.Values = new object[] { "mail_id", mailID };
            int result = WebSrv.MailWarnClear(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取新邮件头的信息
        /// </summary>
        public static DataSet MailHeadRec()
        {
            // The request carries no values, only the session fields from WebMsg.
            Msg msg = WebMsg;
            int result = WebSrv.MailHeadRec(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取单个邮件的前面的信息
        /// </summary>
        public static int MailFullRec(DataSet dataSetMailInfo, string traceID)
        {
            // Returns the raw result; the caller's DataSet is sent as is and the trace id replaces
            // Tid.
            Msg msg = WebMsg;
            msg.DataSet = dataSetMailInfo;
            msg.Tid = traceID;
            return WebSrv.MailFullRec(ref msg);
        }
        #endregion

        /// <summary>
        /// 发送异步的WEB信息服务
        /// </summary>
        public static int WebSrvRefresh()
        {
            // Starts the refresh asynchronously with no user state and always returns 1, whatever
            // happens to the call.
            Msg msg = WebMsg;
            WebSrv.WebSrvRefreshAsync(msg, null);
            return 1;
        }

        private static void WebSrv_WebSrvRefreshCompleted(object sender, WebSrvRefreshCompletedEventArgs e)
        {
        }

        #region -----------------------系统模块接口-----------------------

        /// <summary>
        /// 发送邮件提醒信息
        /// </summary>
        public static void MailNoteSend(string noteMail, string noteType, string noteText, string noteList, int noteNum, string noteLogMail)
        {
            // All notification fields travel as named Values; -1 is raised with the server's code.
            Msg msg = WebMsg;
            msg.Values = new object[] { "note_mail", noteMail, "note_type", noteType, "note_text", noteText, "note_list", noteList, "note_num", noteNum, "note_logmail", noteLogMail };
            int result = WebSrv.MailNoteSend(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 发送新邮件信息
        /// </summary>
        public static int TaskSend(DataSet dataSetTask)
        {
            // Returns the raw result of sending the task DataSet.
            Msg msg = WebMsg;
            msg.DataSet = dataSetTask;
            return WebSrv.TaskSend(ref msg);
        }

        #endregion

        /// <summary>
        /// 异步发送邮件
        /// </summary>
        public static void MailSend(string mailID)
        {
            // Runs on a new thread so the caller is not blocked. mailSend is the status reported
            // back: it stays "1" when no cached mail file exists or it does not hold exactly one
            // row, becomes "0" after sending and "-1" with the error text when the sending step
            // throws.
            Thread t = new Thread(delegate()
            {
                Exception ex = null;
                try
                {
                    //发送邮件....
                    string mailSend = "1";
                    string mailError = "";

                    //获取待发送的邮件存放在AppSrv.AppCachePath目录下的ID.xml,发送完成后删除
                    if (File.Exists(AppSrv.AppCachePath + mailID + ".xml"))
                    {
                        // The file is deleted right after reading, so a repeated call for the same
                        // id finds nothing to send and reports "1".
                        DataSet dataSetMail = new DataSet();
                        dataSetMail.ReadXml(AppSrv.AppCachePath + mailID + ".xml");
                        File.Delete(AppSrv.AppCachePath + mailID + ".xml");
                        if (dataSetMail.Tables[0].Rows.Count == 1)
                        {
                            DataRow dr = dataSetMail.Tables[0].Rows[0];
                            string itemType = dr["item_type"].ToString();

                            // Falls back to "E01" when the item type has no row in the cached type
                            // table.
                            string traceType = "E01";
                            DataTable typeTable = ItemTypeCacheGet(itemType);
                            if (typeTable != null && typeTable.Rows.Count > 0)
                            {
                                traceType = typeTable.Rows[0]["type1_type"].ToString();
                            }

                            string itemFm = dr["item_fm"].ToString();
                            string itemTo = dr["item_to"].ToString();
                            string itemCc = dr["item_cc"].ToString();
                            string itemBcc = dr["item_bcc"].ToString();
                            string itemName = dr["item_name"].ToString();
                            string itemHtml = dr["item_html"].ToString();
                            string itemBody = dr["item_body"].ToString();
                            string itemImp = dr["item_imp"].ToString();
                            string itemEma = dr["item_ema"].ToString();
                            string itemAtta = dr["item_atta"].ToString();
                            string itemBbs = dr["item_bbs"].ToString();
                            string itemRoot = dr["item_root"].ToString();

                            // Without a root the mail's own id becomes the root.
                            if (string.IsNullOrEmpty(itemRoot)) itemRoot = mailID;

                            string flowID = dr["item_flow"].ToString();
                            // Only the text after the first '=' is kept; a value with no '=' gives
                            // an empty flow id.
                            if (flowID.Contains("="))
                            {
                                flowID = flowID.Substring(flowID.IndexOf('=') + 1);//FLOW=P001->F01.D2->D3
                            }
                            else
                                flowID = "";

                            // The string[] is taken as the params array itself through array
                            // covariance, so itemEma is sent as the plain arg0 value and not
                            // flattened with "&|;".
                            DataSet dataSetEma = AppSrv.ItemDataGet("aop_ema", new string[] { itemEma });//aop_ema查询不需要会话
                            if (dataSetEma.Tables.Count != 1) throw new Exception("邮件账户不存在：" + itemEma);

                            // Only the first row of the account table is read.
                            string name = dataSetEma.Tables[0].Rows[0]["ema_name"].ToString();
                            string type = dataSetEma.Tables[0].Rows[0]["ema_type"].ToString();
                            string user = dataSetEma.Tables[0].Rows[0]["ema_user"].ToString();
                            string pwd = dataSetEma.Tables[0].Rows[0]["ema_pwd"].ToString();
                            string smtpSrv = dataSetEma.Tables[0].Rows[0]["ema_smtpsrv"].ToString();
                            int smtpPort = int.Parse(dataSetEma.Tables[0].Rows[0]["ema_smtpport"].ToString());
                            string smtpTcp = dataSetEma.Tables[0].Rows[0]["ema_smtptcp"].ToString();
                            string smtpSpa = dataSetEma.Tables[0].Rows[0]["ema_smtpspa"].ToString();
                            string smtpVer = dataSetEma.Tables[0].Rows[0]["ema_smtpver"].ToString();
                            string smtpWay = dataSetEma.Tables[0].Rows[0]["ema_smtpway"].ToString();
                            try
                            {
                                List<string> attaches = new List<string>();
                                // Attachments are read only when item_atta is not "0" and the
                                // cached mail carries an aop_res table; each file is expected at
                                // cache\<res_id>\<res_name> and is copied to
                                // temp\<res_id>\<res_name> before sending.
                                if (itemAtta != "0" && dataSetMail.Tables.Contains("aop_res"))
                                {
                                    foreach (DataRow drRes in dataSetMail.Tables["aop_res"].Rows)
                                    {
                                        string resID = drRes["res_id"].ToString();
                                        string resName = drRes["res_name"].ToString();

                                        //文件当前相对路径
                                        string attaFilePath = PathInside(AppSrv.AppCachePath, Path.Combine(resID, resName));

                                        //拷贝到文件目录
                                        string attaTempPath = PathInside(AppSrv.TempPathGet(resID), resName);

                                        // A missing attachment aborts the whole send and is
                                        // reported as "-1" with this message.
                                        if (!File.Exists(attaFilePath)) throw new Exception("邮件附件不存在：" + resName);

                                        File.Copy(attaFilePath, attaTempPath, true);
                                        attaches.Add(attaTempPath);
                                    }
                                }

                                // These four values are handed to CommonSrv.MailSend together with
                                // the mail.
                                Hashtable evidence = new Hashtable();
                                evidence.Add("www_GARDAREX_com_eid", itemRoot); ;//将邮件进行绑定
                                evidence.Add("www_GARDAREX_com_imp", itemImp);  //邮件回复时笔记自动上升为任务, 邮件阅读时会有一个邮件重要度
                                evidence.Add("www_GARDAREX_com_fid", flowID);   //收件箱点击单条记录自动转到流程绑定页面
                                evidence.Add("www_GARDAREX_com_tid", traceType + "_" + itemType); //邮件跟踪类型,交换来往, 归档
                                // With a To list one mail goes to all recipients. Without one,
                                // each Cc and Bcc address gets its own mail with empty Cc and Bcc,
                                // addressed as "Name <address>" when a display name was parsed and
                                // as the bare address otherwise.
                                if (!string.IsNullOrEmpty(itemTo))
                                {
                                    CommonSrv.MailSend(itemFm, itemTo, itemCc, itemBcc, itemName, itemHtml, itemBody, itemImp, attaches, evidence, type
                                          , user, pwd, smtpSrv, smtpPort, smtpTcp, smtpVer, smtpWay);
                                }
                                else
                                {
                                    List<HashItem> fulTos = CommonSrv.ParseMailAddr(itemCc + ";" + itemBcc);
                                    foreach (HashItem to in fulTos)
                                    {
                                        string sentTo = (to.Text == "") ? to.Value : to.Text + " <" + to.Value + ">";
                                        CommonSrv.MailSend(itemFm, sentTo, "", "", itemName, itemHtml, itemBody, itemImp, attaches, evidence, type
                                          , user, pwd, smtpSrv, smtpPort, smtpTcp, smtpVer, smtpWay);
                                    }
                                }
                                mailSend = "0";
                            }
                            catch (Exception err)
                            {
                                mailSend = "-1";
                                mailError = err.Message;
                            }
                        }
                    }

                    // The outcome is reported with the mail id, including the "1" case where
                    // nothing was sent.
                    Msg msg = AppSrv.WebMsg;
                    msg.Values = new object[] { "mail_id", mailID, "mail_send", mailSend, "mail_error", mailError };
                    int result = AppSrv.WebSrv.MailSend(ref msg);
                }
                catch (Exception er)
                {
                    ex = er;
                }
            });
            t.Start();
        }

        /// <summary>
        /// 设置邮件描述
        /// </summary>
        public static void MailSetDesc(string mailList, string mailDesc, string mailFlag)
        {
            // The list, description and flag travel as three named values.
            Msg msg = WebMsg;
            msg.Values = new object[] { "mail_list", mailList, "mail_desc", mailDesc, "mail_flag", mailFlag };
            int result = WebSrv.MailSetDesc(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 设置邮件置顶
        /// </summary>
        public static void MailSetTop(string mailList, string topSta)
        {
            // Pins or unpins the listed mails according to topSta.
            Msg msg = WebMsg;
            msg.Values = new object[] { "mail_list", mailList, "top_sta", topSta };
            int result = WebSrv.MailSetTop(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 设置邮件是否阅读
        /// </summary>
        public static void MailSetRead(string mailList, string readSta)
        {
            // readSta is sent as given for all listed mails.
            Msg msg = WebMsg;
            msg.Values = new object[] { "mail_list", mailList, "read_sta", readSta };
            int result = WebSrv.MailSetRead(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 设置邮件状态
        /// </summary>
        public static void MailSetSta(string mailList, string mailSta)
        {
            // mailSta is applied by the server to every listed mail.
            Msg msg = WebMsg;
            msg.Values = new object[] { "mail_list", mailList, "mail_sta", mailSta };
            int result = WebSrv.MailSetSta(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 设置项目处理状态
        /// </summary>
        public static void ItemFlagSet(string itemList, string itemFlag)
        {
            // itemFlag is applied by the server to every listed item.
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_list", itemList, "item_flag", itemFlag };
            int result = WebSrv.ItemFlagSet(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 删除多媒体文件
        /// </summary>
        public static void FileDelete(string fileID)
        {
            // Only the server record is removed here; local cache folders are left alone.
            Msg msg = WebMsg;
            msg.Values = new object[] { "file_id", fileID };
            int result = WebSrv.FileDelete(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        #region -----------------------文件上传下载-----------------------

        /// <summary>
        /// Backing field for AppFileTable, built on first read.
        /// </summary>
        private static DataTable _AppFileTable = null;
        /// <summary>
        /// 当前文件队列表XML
        /// </summary>
        public static DataTable AppFileTable
        {
            get
            {
                //检查并创建当前文件队列表XML
                if (_AppFileTable == null)
                {
                    // The queue of transfers, one row per file, with columns in the order
                    // FileUploadLog and FileDownloadLog add values. file_updown starts with '1'
                    // for uploads and '2' for downloads; file_sta goes from "0" (queued) to "1"
                    // (started), "2" (transferring), then "3" (done) or "4" (failed); file_upsize
                    // counts bytes already moved.
                    _AppFileTable = DataTableSrv.NewDataTable("AppFileTable",
                        "file_id", "file_updown", "file_name", "file_path", "file_source",
                        "(int)file_pri", "(long)file_size", "(long)file_upsize", "file_sta",
                        "(int)file_error", "file_desc", "(datetime)file_firstdate", "(datetime)file_lastdate");
                    // file_id is the primary key, which Rows.Find relies on and which rejects a
                    // second row with the same id.
                    _AppFileTable.PrimaryKey = new DataColumn[] { _AppFileTable.Columns[0] };
                    // A saved queue is reloaded; a file that cannot be read is ignored and the
                    // table starts empty.
                    if (File.Exists(AppSrv.AppConfigPath + "/AppFileTable.xml"))
                    {
                        try { _AppFileTable.ReadXml(AppSrv.AppConfigPath + "/AppFileTable.xml"); }
                        catch { }
                    }
                }
                return _AppFileTable;
            }
            set
            {
                // Assigning a table writes it to AppFileTable.xml as a DiffGram, which keeps row
                // states; assigning null only clears the field, so the next read rebuilds the
                // table from the file.
                _AppFileTable = value;
                if (value != null)
                    _AppFileTable.WriteXml(AppSrv.AppConfigPath + "/AppFileTable.xml", XmlWriteMode.DiffGram);
            }
        }

        /// <summary>
        /// 下载或上传的文件
        /// </summary>
        public static void FileUpDownStart(string fileIdItem)
        {
            // Walks backwards because rows may be deleted and removed by AcceptChanges inside the
            // loop, which would shift the indexes of later rows.
            for (int i = AppFileTable.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = AppFileTable.Rows[i];
                if (dr.RowState == DataRowState.Deleted) continue;

                string fileSta = dr["file_sta"].ToString();
                // Only queued ("0") and failed ("4") rows are considered, so a failed transfer can
                // be started again.
                if (fileSta == "0" || fileSta == "4")
                {
                    string fileID = dr["file_id"].ToString();
                    string fileSource = dr["file_source"].ToString();
                    string fileUpDown = dr["file_updown"].ToString();

                    //或者直接复制，或者有下载集合
                    bool fileCopy = false;
                    // A download whose file is already in the local cache is not fetched again: it
                    // is copied to its target when the target is missing, its follow-up action
                    // runs and the row is removed.
                    if (fileUpDown.StartsWith("2"))
                    {
                        string fileName = dr["file_name"].ToString();
                        string fileFilePath = dr["file_path"].ToString();
                        string fileCachePath = PathInside(AppCachePath, fileID + "/" + fileName);
                        if (File.Exists(fileCachePath))
                        {
                            if (!File.Exists(fileFilePath)) File.Copy(fileCachePath, fileFilePath, true);

                            // "23" downloads send the mail named by file_source once no other row
                            // of that source is unfinished; "22" opens the file with its
                            // associated program; "21" shows a notice. Example: of three
                            // attachments of one mail, only the last to finish finds no unfinished
                            // sibling and triggers MailSend.
                            if (fileUpDown == "23" && AppFileTable.Select("file_id<>'" + fileID + "' AND file_sta<>'3' AND file_source = '" + fileSource + "'").Length == 0)
                            {
                                MailSend(fileSource);
                            }
                            else if (fileUpDown == "22")
                            {
                                try { Process.Start(fileFilePath); }
                                catch { }
                            }
                            else if (fileUpDown == "21")
                            {
                                NotifyBoxShow("文件下载", "文件下载完毕", fileFilePath);
                            }
                            fileCopy = true;
                        }
                    }
                    lock (AppFileTable)
                    {
                        if (fileCopy)
                        {
                            dr.Delete();
                        }
                        else
                        {
                            // Only the requested rows are set to "1", matched by file id or by
                            // source so a whole group starts at once; other queued rows wait for a
                            // later call.
                            if (fileIdItem == fileID || fileIdItem == fileSource) dr["file_sta"] = "1";
                        }
                        dr.AcceptChanges();
                    }
                }
            }
            // AppFrame must be set before this runs.
            AppSrv.AppFrame.FileUpDownAsync();
        }

        /// <summary>
        /// 记录文件上传文件操作日志
        /// </summary>
        public static string FileUploadLog(string fileUp, string filePath, string fileItem)
        {
            // The file must exist when it is queued; its size is recorded now and later decides
            // where the last block ends.
            if (!File.Exists(filePath)) throw (new Exception("文件" + filePath + "不存在"));

            FileInfo info = new FileInfo(filePath);
            string fileName = info.Name;
            long fileSize = info.Length;
            string fileCreateTime = info.CreationTime.ToString("yyyyMMddHHmmss");
            string fileLastTime = info.LastWriteTime.ToString("yyyyMMddHHmmss");

            //文件GUID
            string fileID = AppSrv.NewGuid;
            // Without an item the file is its own source group.
            if (string.IsNullOrEmpty(fileItem)) fileItem = fileID;

            //记录下载队列
            lock (AppFileTable)
            {
                // New uploads start at "0" with priority 10, no bytes sent and no errors;
                // FileUpDownStart has to set them to "1" before UploadFileAsync does anything.
                DataRow dr = AppFileTable.Rows.Add(new object[]
                    { fileID, fileUp, fileName, filePath, fileItem, 
                        10, fileSize, 0, "0",  0, "", 
                      DateTime.Now, DateTime.Now});
                dr.AcceptChanges();
            }

            return fileID;
        }

        /// <summary>
        /// 异步上传当前文件
        /// </summary>
        public static void UploadFileAsync(string fileID)
        {
            DataRow drRow = AppFileTable.Rows.Find(fileID);
            // Unknown ids and rows still at "0" are ignored.
            if (drRow == null) return;

            try
            {
                string fileSta = drRow["file_sta"].ToString();
                if (fileSta == "0") return;

                string fileName = drRow["file_name"].ToString();
                string filePath = drRow["file_path"].ToString();
                long fileSize = (long)drRow["file_size"];
                int fileError = (int)drRow["file_error"];
                long fileUpsize = (long)drRow["file_upsize"];

                //第一次发送文件信息
                if (fileSta == "1" && fileUpsize == 0)
                {
                    //相同文件正在上传，等待其它文件上传完毕变为等待状态，再当前文件状态改变为正在上传：再继续上传
                    DataRow[] drUpDowing = AppFileTable.Select("file_updown LIKE '1%' AND file_sta='2' AND file_id<>'" + fileID + "' AND file_name = '" + fileName.Replace("'", "''") + "' AND file_size= " + fileSize);
                    // Another upload with the same name and size that is already transferring
                    // holds this one back: the call returns with no change and the row stays at
                    // "1".
                    if (drUpDowing.Length > 0) return;

                    string fileSource = drRow["file_source"].ToString();
                    FileInfo info = new FileInfo(filePath);
                    string fileCreateTime = info.CreationTime.ToString("yyyyMMddHHmmss");
                    string fileLastTime = info.LastWriteTime.ToString("yyyyMMddHHmmss");

                    //上传文件块
                    lock (AppFileTable)
                    {
                        // Marking the row "2" before the first request means the next call skips
                        // this branch and sends blocks from position 0.
                        drRow["file_sta"] = "2";
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }

                    // The first request carries only the file details, no data.
                    Msg msgFile = AppSrv.WebMsg;
                    msgFile.Values = new object[] { "file_id", fileID,
                        "file_name", fileName, "file_sta", "1","file_souce", fileSource,
                        "file_size", fileSize,"file_createtime",fileCreateTime,"file_lasttime",fileLastTime};

                    // Removing before adding keeps exactly one subscription on the shared WebSrv,
                    // since a delegate to the same static method matches the one already attached;
                    // without the removal each reply would be handled once per earlier call.
                    WebSrv.UploadFileCompleted -= new UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    WebSrv.UploadFileCompleted += new UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    WebSrv.UploadFileAsync(msgFile, fileID);
                }
                else
                {
                    // Example for a 25,000-byte file: calls at positions 0 and 10240 send 10240
                    // bytes each with file_sta "2"; the call at 20480 cuts the block to 4520 and
                    // sends "0", marking the last block. An empty file sends one empty block
                    // marked "0".
                    long fileBlockSize = _FileBlockSize;

                    //最后字段块，如果小于切割则使用此大小
                    if (fileUpsize + fileBlockSize > fileSize) fileBlockSize = fileSize - fileUpsize;

                    //在锁定范围之外启动下载
                    lock (AppFileTable)
                    {
                        // The new position is written without AcceptChanges, so a failed reply's
                        // RejectChanges in the completion handler restores the old position and
                        // the same block is sent again; a successful reply commits it.
                        drRow["file_upsize"] = fileUpsize + fileBlockSize;
                    }

                    byte[] filedata = new byte[fileBlockSize];
                    if (fileBlockSize > 0)
                    {
                        // The file is opened and closed per block, so it is not held open between
                        // requests.
                        FileStream reader = File.OpenRead(filePath);
                        try
                        {
                            reader.Position = fileUpsize;
                            reader.Read(filedata, 0, (int)fileBlockSize);
                        }
                        finally { reader.Close(); reader = null; }
                    }

                    //上传文件块
                    Msg msgFile = AppSrv.WebMsg;
                    msgFile.Values = new Object[] { "file_id", fileID
                        , "file_name", fileName,
                              "file_sta", fileUpsize + fileBlockSize >= fileSize ? "0" : "2",
                              "file_pos", fileUpsize, "file_data", filedata };


                    // Same single subscription as for the first request.
                    WebSrv.UploadFileCompleted -= new UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    WebSrv.UploadFileCompleted += new UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    WebSrv.UploadFileAsync(msgFile, fileID);
                }
            }
            catch (Exception er)
            {
                // A local failure adds one to file_error; once it has reached 3 the row is marked
                // "4", its counter reset to 0, and an error notice is shown.
                int fileError = (int)drRow["file_error"];
                //假如发生异常错误次数>=3记录结束，设置下载状态为4-失败及错误信息！
                if (fileError >= 3)
                {
                    lock (AppFileTable)
                    {
                        drRow["file_sta"] = "4";
                        drRow["file_error"] = 0;
                        drRow["file_desc"] = er.Message;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                    string filePath = drRow["file_path"].ToString();
                    NotifyBoxShow("文件上传", "文件上传失败!", filePath, ToolTipIcon.Error, "");
                }
                else
                {
                    lock (AppFileTable)
                    {
                        drRow["file_error"] = fileError + 1;
                        drRow["file_desc"] = er.Message;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                }
            }
        }

        private static void WebSrv_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            // Cancelled calls and calls without a file id are ignored.
            if (e.Cancelled || e.UserState == null) return;
            string fileID = e.UserState.ToString();

            DataRow drRow = AppFileTable.Rows.Find(fileID);
            // A transport error rolls back uncommitted changes, such as an advanced file_upsize,
            // and ends without counting an error or sending anything further.
            if (e.Error != null || drRow == null)
            {
                if (drRow != null) drRow.RejectChanges();
                return;
            }

            //WEB返回错误信息
            string errText = "";

            try
            {
                //WEB文件上传完毕,撤消下载列表
                if (e.Result == 0)
                {
                    // Result 0 means the server holds the whole file: the row is marked done and
                    // the file is copied into the cache folder of its id, so a later download of
                    // the same id finds it locally; a failed copy is ignored.
                    lock (AppFileTable)
                    {
                        drRow["file_sta"] = "3";
                        drRow.AcceptChanges();
                    }

                    string filePath = drRow["file_path"].ToString();
                    string fileName = drRow["file_name"].ToString();
                    try
                    {
                        File.Copy(filePath, PathInside(AppSrv.CachePathGet(fileID), fileName), true);
                    }
                    catch { }

                    string fileSource = drRow["file_source"].ToString();
                    string fileUpDown = drRow["file_updown"].ToString();
                    // "12" uploads send the mail of their source once every row of that source is
                    // done; "11" shows a notice.
                    if (fileUpDown == "12" && AppFileTable.Select("file_sta<>'3' AND file_source = '" + fileSource + "'").Length == 0)
                    {
                        MailSend(fileSource);
                    }
                    else if (fileUpDown == "11")//'10':保存, '11': 保存+必须看, '12': 保存+邮件附件
                    {
                        NotifyBoxShow("文件上传", "文件上传完成!", filePath);
                    }
                    AppSrv.AppFrame.FileUpDownAsync();
                }
                //继续上传文件
                else if (e.Result == 1)
                {
                    // Result 1 asks for the next block: the advanced position is committed and
                    // UploadFileAsync runs again, so blocks go out one reply at a time.
                    lock (AppFileTable)
                    {
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                    //上传文件块
                    UploadFileAsync(fileID);
                }
                else errText = e.msg.ErrText;
            }
            catch (Exception er)
            {
                errText = er.Message;
            }

            if (!string.IsNullOrEmpty(errText))
            {
                // Any other result or an exception first rolls back uncommitted changes, then
                // counts the error: from three earlier errors on the row is marked "4" with
                // file_error 4 and a notice is shown, otherwise the count rises by one.
                lock (AppFileTable)
                {
                    drRow.RejectChanges();
                }

                //当前上传次数
                int fileError = (int)drRow["file_error"];
                if (fileError >= 3)
                {
                    lock (AppFileTable)
                    {
                        drRow["file_sta"] = "4";
                        drRow["file_error"] = 4;//3+1
                        drRow["file_desc"] = e.msg.ErrText;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                    string filePath = drRow["file_path"].ToString();
                    NotifyBoxShow("文件上传", "文件上传失败!", filePath, ToolTipIcon.Error, "");
                }
                else
                {
                    lock (AppFileTable)
                    {
                        drRow["file_error"] = fileError + 1;
                        drRow["file_desc"] = e.msg.ErrText;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 在多媒体文件表中创建一个记录,并记录操作日志
        /// </summary>
        public static string FileDownloadLog(string fileDown, string fileID, string fileName, string toFilePath, string fileItem)
        {
            // Without a target the file goes to cache\<fileID>\<fileName>.
            if (string.IsNullOrEmpty(toFilePath)) toFilePath = PathInside(CachePathGet(fileID), fileName);

            //以下载队列表中检查是否已经存在了，假如已经在此记录则不再进行下载.
            DataRow dr = AppFileTable.Rows.Find(fileID);
            // A finished row is removed and queued again, since the local copy may have been moved
            // or deleted since; any other existing row means the download is already queued, and
            // the path is returned without a new row.
            if (dr != null)
            {
                if (dr["file_sta"].ToString() == "3")//完成状态3，因为系统有移到，拷贝，重命名，删除多种情况，必须安全防止脏数据
                {
                    dr.Delete();
                    dr.AcceptChanges();
                }
                else
                {
                    return toFilePath;
                }
            }

            lock (AppFileTable)
            {
                // file_size starts at 0 and is filled in from the server's replies.
                dr = AppFileTable.Rows.Add(new object[]
                    { fileID, fileDown, fileName, toFilePath, fileItem, 
                        10, 0, 0, "0",  0, "", 
                      DateTime.Now, DateTime.Now});
                dr.AcceptChanges();
            }
            return toFilePath;
        }

        /// <summary>
        /// 异步下载当前类型，切割文件块来执行下载
        /// </summary>
        public static void DownloadFileAsync(string fileID)
        {
            DataTable table = AppFileTable;
            DataRow drRow = table.Rows.Find(fileID);
            if (drRow == null) return;

            try
            {
                //获取当前下载的状态
                string fileSta = drRow["file_sta"].ToString();
                // Rows still at "0" have not been started by FileUpDownStart and are ignored.
                if (fileSta == "0") return;

                long fileUpsize = (long)drRow["file_upsize"];
                // At position 0 an empty target file is created when missing, so later blocks can
                // be written into it at their offsets.
                if (fileUpsize == 0)
                {
                    //初始建一个文件占位
                    string fileFilePath = drRow["file_path"].ToString();
                    if (!File.Exists(fileFilePath))
                    {
                        FileStream cs = File.Create(fileFilePath);
                        if (cs != null) { cs.Close();/*完成文件初始化*/ cs = null; }
                    }

                    lock (AppFileTable)
                    {
                        drRow["file_sta"] = "2";
                        drRow["file_upsize"] = 0;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }

                    Msg msgFile = AppSrv.WebMsg;
                    // Each request names the position and the block length; the reply carries the
                    // data and the full file size.
                    long fileBlockSize = _FileBlockSize;
                    msgFile.Values = new object[] 
                        { "file_id", fileID, "file_pos", fileUpsize, 
                              "file_len", fileBlockSize};
                    WebSrv.DownloadFileCompleted -= new DownloadFileCompletedEventHandler(WebSrv_DownloadFileCompleted);
                    WebSrv.DownloadFileCompleted += new DownloadFileCompletedEventHandler(WebSrv_DownloadFileCompleted);
                    WebSrv.DownloadFileAsync(msgFile, fileID);
                }
                else
                {
                    lock (AppFileTable)
                    {
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }

                    Msg msgFile = AppSrv.WebMsg;
                    long fileBlockSize = _FileBlockSize;
                    string fileSource = "";
                    msgFile.Values = new Object[] 
                        { "file_id", fileID, "file_pos", fileUpsize, 
                              "file_len", fileBlockSize, "file_source", fileSource};
                    WebSrv.DownloadFileCompleted -= new DownloadFileCompletedEventHandler(WebSrv_DownloadFileCompleted);
                    WebSrv.DownloadFileCompleted += new DownloadFileCompletedEventHandler(WebSrv_DownloadFileCompleted);
                    WebSrv.DownloadFileAsync(msgFile, fileID);
                }
            }
            catch (Exception er)
            {
                // Same retry rule as for uploads: up to three local failures are counted, then the
                // row is marked "4" with its counter reset.
                int fileError = (int)drRow["file_error"];

                //假如发生异常错误次数>=3记录结束，设置下载状态为4-失败及错误信息！
                if (fileError >= 3)
                {
                    lock (AppFileTable)
                    {
                        drRow["file_sta"] = "4";
                        drRow["file_error"] = 0;
                        drRow["file_desc"] = er.Message;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                    string filePath = drRow["file_path"].ToString();
                    NotifyBoxShow("文件下载", "文件下载失败", filePath, ToolTipIcon.Error, "");
                }
                else
                {
                    lock (AppFileTable)
                    {
                        drRow["file_error"] = fileError + 1;
                        drRow["file_desc"] = er.Message;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                }
            }
        }

        private static void WebSrv_DownloadFileCompleted(object sender, DownloadFileCompletedEventArgs e)
        {
            if (e.Cancelled || e.UserState == null) return;
            string fileID = e.UserState.ToString();

            DataRow drRow = AppFileTable.Rows.Find(fileID);
            if (e.Error != null || drRow == null)
            {
                if (drRow != null) drRow.RejectChanges();
                return;
            }

            string filePath = drRow["file_path"].ToString();

            //WEB返回错误信息
            string errText = "";
            try
            {
                //WEB文件下载完毕,撤消下载列表
                if (e.Result == 0 || e.Result == 1)
                {
                    // Results 0 and 1 both carry data, written at file_upsize; 1 means more
                    // follows and 0 that this was the last block.
                    long fileUpsize = (long)drRow["file_upsize"];
                    byte[] fileData = (byte[])GetMsgValue(e.msg, "file_data");
                    long fileSize = (long)GetMsgValue(e.msg, "file_size");

                    int byLength = fileData.Length;
                    if (byLength > 0)
                    {
                        // OpenWrite opens without truncating, and the position is set explicitly
                        // so each block lands at its own offset.
                        FileStream writer = File.OpenWrite(filePath);
                        try
                        {
                            writer.Position = fileUpsize;
                            writer.Write(fileData, 0, byLength);
                            writer.Flush();
                        }
                        finally { writer.Close(); writer = null; }
                    }

                    // Example: if the server answers a 25,000-byte file with 10240 bytes and
                    // result 1 twice, file_upsize becomes 10240, then 20480, and the next request
                    // starts there; the last 4520 bytes arrive with result 0 and the row is marked
                    // "3".
                    if (e.Result == 1)
                    {
                        lock (AppFileTable)
                        {
                            drRow["file_upsize"] = fileUpsize + byLength;
                            drRow["file_size"] = fileSize;
                            drRow["file_lastdate"] = DateTime.Now;
                            drRow.AcceptChanges();
                        }
                        DownloadFileAsync(fileID);
                    }
                    else
                    {
                        lock (AppFileTable)
                        {
                            drRow["file_sta"] = "3";
                            drRow["file_size"] = fileSize;
                            drRow["file_lastdate"] = DateTime.Now;
                            drRow.AcceptChanges();
                        }
                        string fileName = drRow["file_name"].ToString();
                        string fileUpDown = drRow["file_updown"].ToString();
                        string fileSource = drRow["file_source"].ToString();

                        // The finished file is also copied into the cache folder of its id when
                        // the target lies elsewhere, which is where FileUpDownStart looks before
                        // fetching again.
                        string fileCachePath = PathInside(CachePathGet(fileID), fileName);
                        if (filePath != fileCachePath)
                        {
                            File.Copy(filePath, fileCachePath, true);
                        }

                        // Same follow-up rules as FileUpDownStart: "23" sends the source mail when
                        // no row of that source is unfinished, "22" opens the file if it exists,
                        // "21" shows a notice.
                        if (fileUpDown == "23" && AppFileTable.Select("file_sta<>'3' AND file_source = '" + fileSource + "'").Length == 0)
                        {
                            MailSend(fileSource);
                        }
                        else if (fileUpDown == "22" && File.Exists(filePath))
                        {
                            Process.Start(filePath);
                        }
                        else if (fileUpDown == "21")
                        {
                            NotifyBoxShow("文件下载", "文件下载完毕!", filePath);
                        }
                        AppSrv.AppFrame.FileUpDownAsync();
                    }
                }
                else errText = e.msg.ErrText;
            }
            catch (Exception er)
            {
                errText = er.Message;
            }

            // Same rollback and error counting as the upload handler.
            if (!string.IsNullOrEmpty(errText))
            {
                lock (AppFileTable)
                {
                    drRow.RejectChanges();
                }

                //当前下载次数
                int fileError = (int)drRow["file_error"];
                if (fileError >= 3)
                {
                    lock (AppFileTable)
                    {
                        drRow["file_sta"] = "4";
                        drRow["file_error"] = 4;//3 + 1
                        drRow["file_desc"] = e.msg.ErrText;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                    NotifyBoxShow("文件下载", "文件下载失败", filePath, ToolTipIcon.Error, "");
                }
                else
                {
                    lock (AppFileTable)
                    {
                        drRow["file_error"] = fileError + 1;
                        drRow["file_desc"] = e.msg.ErrText;
                        drRow["file_lastdate"] = DateTime.Now;
                        drRow.AcceptChanges();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 上传临时文件,excelFill决定是否填充Excel数据
        /// </summary>
        public static DataSet UploadTempFile(string fileName, bool excelFill)
        {
            Msg msg = WebMsg;
            // The whole file is read into memory and sent in one message, under its file name
            // without the folder.
            byte[] data = File.ReadAllBytes(fileName);
            msg.Values = new object[] { "file_name", new FileInfo(fileName).Name, "file_data", data, "excel_fill", excelFill };
            int id = WebSrv.UploadTempFile(ref msg);

            if (id == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }

        /// <summary>
        /// Html引用了AppFileTable中的文件替换为文件的路径
        /// </summary>
        public static string FormatHtmlToImage(string bodyHtml)
        {
            // Only src values that contain a bracketed 43-character id are rewritten: trimmed
            // tokens of length 45 are taken, and the 43 characters inside the brackets are looked
            // up with FilePathGet.
            if (bodyHtml.Contains("[") && bodyHtml.Contains("]"))
            {
                List<string> src_htmlList = CommonSrv.Split(bodyHtml, "src=\"", "\"", false);
                foreach (string src_html in src_htmlList)
                {
                    List<string> imgList = CommonSrv.Split(src_html, "[", "]", false);
                    foreach (string img in imgList)
                    {
                        if (img.Trim().Length == 45)
                        {
                            string fileID = img.Trim().Substring(1, 43);
                            string filePath = ItemDataScalar("FilePathGet", fileID);
                            if (!string.IsNullOrEmpty(filePath))
                            {
                                string urlPath = "http://" + WebSrvSite + filePath.Replace("~/", "/");
                                bodyHtml = bodyHtml.Replace(src_html, "src=\"" + urlPath + "\"");
                            }
                        }
                    }
                }
            }
            return bodyHtml;
        }
        #region -----------------------邮件打开文件-----------------------

        /// <summary>
        /// Backing field for AppNotifyTable, built on first read.
        /// </summary>
        public static DataTable _AppNotifyTable = null;
        /// <summary>
        /// 当前文件通知消息
        /// </summary>
        public static DataTable AppNotifyTable
        {
            get
            {
                //检查并创建当前文件队列表XML
                if (_AppNotifyTable == null)
                {
                    // Keyed by info_id; unlike AppFileTable, a saved file that cannot be read
                    // throws from this getter.
                    _AppNotifyTable = DataTableSrv.NewDataTable("AppNotifyTable"
                        , "info_id", "into_title", "info_text", "info_icon", "(datetime)info_date", "(datetime)info_lastdate");
                    _AppNotifyTable.PrimaryKey = new DataColumn[] { _AppNotifyTable.Columns[0] };
                    if (File.Exists(AppSrv.AppConfigPath + "/AppNotifyTable.xml"))
                    {
                        _AppNotifyTable.ReadXml(AppSrv.AppConfigPath + "/AppNotifyTable.xml");
                    }
                }
                return _AppNotifyTable;
            }
            set
            {
                // Saving uses IgnoreSchema, so only the data is written and the columns come from
                // the definition above on reload.
                _AppNotifyTable = value;
                if (value != null)
                    _AppNotifyTable.WriteXml(AppSrv.AppConfigPath + "/AppNotifyTable.xml", XmlWriteMode.IgnoreSchema);
            }
        }

        public static void NotifyBoxShow(string msgTitle, string msgSubject, string msgBody)
        {
            // Plain notices use the information icon and no link; AppFrame must already be set.
            AppSrv.AppFrame.NotifyBoxShowEx(msgTitle, msgSubject, msgBody, ToolTipIcon.Info, "");
        }

        public static void NotifyBoxShow(string msgTitle, string msgSubject, string msgBody, ToolTipIcon msgIcon, string msgUrl)
        {
            AppSrv.AppFrame.NotifyBoxShowEx(msgTitle, msgSubject, msgBody, msgIcon, msgUrl);
        }
        #endregion

        #region -----------------------消息会话-----------------------
        /// <summary>
        /// 发送一个消息会话
        /// </summary>
        public static string ChatCrate(string mailList)
        {
            // On success the server's ErrText is what the caller receives.
            Msg msg = WebMsg;
            msg.Values = new object[] { "mail_list", mailList };
            int result = WebSrv.ChatCrate(ref msg);
            if (result == 1)
            {
                return msg.ErrText;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 读取新消息会话
        /// </summary>
        public static DataSet ChatGet(string chatCode, bool fullData)
        {
            // fullData is sent as chat_full together with the code.
            Msg msg = WebMsg;
            msg.Values = new object[] { "chat_code", chatCode, "chat_full", fullData };//数据库语句联合
            int result = WebSrv.ChatGet(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 发送会话信息
        /// </summary>
        public static DataSet ChatSend(string chatCode, string chat1Body)
        {
            Msg msg = WebMsg;
            // The current site is sent along with the text.
            msg.Values = new object[] { "chat_code", chatCode, "chat1_body", chat1Body, "web_site", WebSrvSite };//数据库语句联合
            int result = WebSrv.ChatSend(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 添加新的会话
        /// </summary>
        public static DataSet ChatManAdd(string chatCode, string manAddrs)
        {
            // manAddrs is sent as one string under chat_mans.
            Msg msg = WebMsg;
            msg.Values = new object[] { "chat_code", chatCode, "chat_mans", manAddrs };
            int result = WebSrv.ChatManAdd(ref msg);
            if (result == 1)
            {
                return msg.DataSet;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 退出会话
        /// </summary>
        public static void ChatStop(string chatCode)
        {
            // Only -1 is raised with the server's code.
            Msg msg = WebMsg;
            msg.Values = new object[] { "chat_code", chatCode };
            int result = WebSrv.ChatStop(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        #endregion

        #region -----------------------通话会议-----------------------
        /// <summary>
        /// 发送一个通话或会议
        /// </summary>
        public static void TelCrate(string telID, string telSubject, string telRs,
            string telFm, string telTo, DateTime telFmDate, string telItem)
        {
            // All call fields, including the start time, travel as named Values; failure is raised
            // without an error code.
            Msg msg = WebMsg;
            msg.Values = new object[] {"tel_id",telID, "tel_subject",telSubject, "tel_rs",telRs,
                "tel_fm",telFm,"tel_to",telTo,"tel_fmdate",telFmDate,"tel_item",telItem};
            int result = WebSrv.TelCrate(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }

        /// <summary>
        /// 停止通话或会议
        /// </summary>
        public static void TelStop(string telID, DateTime telToDate)
        {
            // The end time is sent as a DateTime value with the id.
            Msg msg = WebMsg;
            msg.Values = new object[] { "tel_id", telID, "tel_todate", telToDate };
            int result = WebSrv.TelStop(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }

        }

        /// <summary>
        /// 获取通话或会议
        /// </summary>
        public static DataSet TelGet(string telID)
        {
            // Returns the DataSet for telID or throws with the server's text and note.
            Msg msg = WebMsg;
            msg.Values = new object[] { "tel_id", telID };
            int result = WebSrv.TelGet(ref msg);
            if (result == 1)
                return msg.DataSet;
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote);
        }

        /// <summary>
        /// 保存会话
        /// </summary>
        public static void TelSave(DataSet dataSetTel)
        {
            // The whole DataSet is sent back for saving.
            Msg msg = WebMsg;
            msg.DataSet = dataSetTel;
            int result = WebSrv.TelSave(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }
        #endregion

        #region -----------------------国家短信息-----------------------
        /// <summary>
        /// 获取国家短信余额，以及里面根据短信开关决定是否需要发送短信
        /// </summary>
        public static int GodSmsBalance()
        {
            // The balance comes back in ErrText; it is parsed with NumberStyles.Any under the
            // current culture and rounded down, so "12.7" gives 12 and "-0.5" gives -1.
            Msg msg = WebMsg;
            int result = WebSrv.GodSmsBalance(ref msg);
            if (result == 1)
                return (int)(Math.Floor(decimal.Parse(msg.ErrText, System.Globalization.NumberStyles.Any)));
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 品台短信息发送
        /// </summary>
        public static void GodSmsSend(string smsNumber, string smsText)
        {
            // Number and text travel as two named values; -1 is raised with the server's code.
            Msg msg = WebMsg;
            msg.Values = new object[] { "SmsNumber", smsNumber, "SmsText", smsText };
            int result = WebSrv.GodSmsSend(ref msg);
            if (result == -1)
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 平台短信息发送
        /// </summary>
        public static void SmsSend(string itemID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_id", itemID };
            // Result 0 is accepted with no action, -1 throws, and any other value is ignored.
            int result = WebSrv.SmsSend(ref msg); ;
            if (result == 0)
            {
            }
            else if (result == -1)
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #region -----------------------自动升级-----------------------
        /// <summary>
        /// 自动升级，刷新WEB服务端的数据
        /// </summary>
        public static void UpgradeCacheData()
        {
            // The request carries only the session fields; -1 is raised with the server's code.
            Msg msg = WebMsg;
            int result = WebSrv.UpgradeCacheData(ref msg);
            if (result == -1) throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 获取升级数据文件的URL站点
        /// </summary>
        public static string UpgradeVerGet()
        {
            // Read from the login service through a new LogSrv object, not from the application
            // site.
            return LogSrv.UpgradeVerGet();
        }

        /// <summary>
        /// 获取升级数据文件
        /// </summary>
        public static DataSet UpgradeXmlGet()
        {
            // Also answered by the login service; any exception reaches the caller unchanged.
            return LogSrv.UpgradeXmlGet();
        }
        #endregion
    }
    #endregion
}
