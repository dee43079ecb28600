/*
 * Static helpers that put Windows and native-library calls behind plain methods: an internet
 * connectivity check, shell file icons, pass-through wrappers over the AllOne_ISP SMS library,
 * compiling a C# snippet at runtime, TreeView item tweaks through raw messages, a user logon that
 * yields a duplicated token, and a window animation. The SMS wrappers keep no state of their own.
 * Callers keep the handle that HTTPLogin writes into pHandle and pass it to every other JL
 * wrapper. Message turns the library's integer statuses into Chinese text. The two platform-gated
 * helpers fall back to harmless results off Windows.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Drawing;
using System.IO;

namespace GARDAREX.Common
{
    public class DllSrv
    {
        #region 定义结构


        /// <summary>
        /// Mirrors the shell's file-info record that SHGetFileInfo fills. The two strings are
        /// marshalled as fixed in-struct character buffers of 260 and 80 chars, so Marshal.SizeOf
        /// counts them and the size FileIcon passes covers what the native side writes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public IntPtr iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        
        /// <summary>
        /// Managed layout of the native TreeView item record. Field order must not change, because
        /// SendMessage passes it by reference and the control reads fields by offset; only the
        /// fields named in mask are read or written.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        public struct TV_ITEM
        {
            public uint mask;
            public IntPtr hItem;
            public uint state;
            public uint stateMask;
            public IntPtr pszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        #endregion

        #region 定义常数
        /// <summary>
        /// Base of the TreeView message range; the TVM_ constants below are offsets from it, e.g.
        /// TVM_SETITEM is 0x1100 + 13 = 0x110D.
        /// </summary>
        public const UInt32 TV_FIRST = 0x1100;      // TreeView messages

        //定义TVM_的值Macros the TreeView
        //设置用于树形图的图像列表
        public const UInt32 TVSIL_NORMAL = 0;
        public const UInt32 TVSIL_STATE = 0x2;

        //设置树形图的图像列表
        public const uint TVM_SETIMAGELIST = (TV_FIRST + 9);
        //根据关系检索树形图的项目或者进行检索
        public const uint TVM_GETNEXTITEM = (TV_FIRST + 10);

        //更改所指定的子项目的属性
        public const uint TVIF_HANDLE = 0x0010;
        public const uint TVIF_STATE = 0x0008;
        public const uint TVIS_STATEIMAGEMASK = 0xF000;
        public const uint TVM_SETITEM = (TV_FIRST + 13);

        //检索树形图的项目
        public const uint TVM_GETITEM = (TV_FIRST + 12);
        public const uint TVGN_ROOT = 0;
        public const int TVIF_CHILDREN = 0x0040;
        #endregion

        #region 定义外部调用函数

        //return connected.
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(
                    out Int32 connectionDescription, Int32 reservedValue);

        //文件图标帮助类
        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

        /// <summary>
        /// Frees the native icon handle that SHGetFileInfo returns; FileIcon calls it only after
        /// copying the icon.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int DestroyIcon(IntPtr hIcon);
        /// <summary>
        /// Entry points of the SMS library, reached only through the public wrappers further down;
        /// each returns an int status that Message can describe.
        /// </summary>
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_HTTPLogin(string strHost, int nPort, string strUserId, string strPassword, string strRegCode, ref System.IntPtr pHandle);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_SendMsg(System.IntPtr pHandle, string strFromPhone, string strToPhone, string strContent, string strSendTime);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_Logout(System.IntPtr pHandle);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_ReceiveSM(System.IntPtr pHandle, int nLastMsgId);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_GetOneSM(System.IntPtr pHandle, ref Int32 pnMsgID, StringBuilder strFrom, StringBuilder strCreateTime, StringBuilder strContent);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_GetAccountBalance(System.IntPtr pHandle, ref float fBalance);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_GetAccountPrice(System.IntPtr pHandle, ref float fPrice);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_GetAccountType(System.IntPtr pHandle, ref int nType);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_GetAccountRegTime(System.IntPtr pHandle, StringBuilder strDate);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_GetAccountDenyTime(System.IntPtr pHandle, StringBuilder strDate);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_GetSendCount(System.IntPtr pHandle, string strStartDate, string strEndDate, ref int nCountWaitSend, ref int nCountTestSend);
        [DllImport("AllOne_ISP.dll")]
        private static extern int JL_ModifyPassword(IntPtr pHandle, string strNewPassword);

       
        [DllImport("User32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        //用来查找窗口内部子或者孙窗口。
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        
       /// <summary>
       /// The three SendMessage overloads differ only in how wParam and lParam are marshalled: as a
       /// string, as plain uints, or as a TV_ITEM by reference for the TreeView messages.
       /// </summary>
       [DllImport("User32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, string lParam);

        [DllImport("user32.dll")]
        public static extern uint SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);

        [DllImport("User32", CharSet = CharSet.Auto)]
        public extern static IntPtr SendMessage(IntPtr hWnd, UInt32 msg, UInt32 wParam, ref TV_ITEM lParam);



        /// <summary>
        /// Returns nonzero on success and writes a token handle; SetLastError lets
        /// Marshal.GetLastWin32Error report the reason for a failure.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern int LogonUser(string userName, string domain, string password, int logonType, int logonProvider, ref IntPtr accessToken);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public extern static int DuplicateToken(IntPtr hToken, int impersonationLevel, ref IntPtr hNewToken);

        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        #endregion

        #region 定义常数
        /// <summary>
        /// Logon type and provider that the three-argument LogonUser passes to the native call.
        /// </summary>
        private const int LOGON_TYPE_INTERACTIVE = 2;
        private const int LOGON_TYPE_PROVIDER_DEFAULT = 0;

        /// <summary>
        /// Animation flags for the native AnimateWindow; the public wrapper uses only
        /// AW_VER_NEGATIVE.
        /// </summary>
        private const Int32 AW_HOR_POSITIVE = 0x00000001;
        private const Int32 AW_HOR_NEGATIVE = 0x00000002;
        private const Int32 AW_VER_POSITIVE = 0x00000004;
        private const Int32 AW_VER_NEGATIVE = 0x00000008;
        private const Int32 AW_CENTER = 0x00000010;
        private const Int32 AW_HIDE = 0x00010000;
        private const Int32 AW_ACTIVATE = 0x00020000;
        private const Int32 AW_SLIDE = 0x00040000;
        private const Int32 AW_BLEND = 0x00080000;
        #endregion


        #region 定义函数

        /// <summary>
        /// Returns only the success flag; the connection description written to dwFlag is
        /// discarded.
        /// </summary>
        public static bool IsConnect()
        {
            int dwFlag;
            bool Connectionflag = InternetGetConnectedState(out dwFlag, 0);
            return Connectionflag;
        }
       

        /// <summary>
        /// Accepts an existing file path, a file name, or an extension with or without its dot.
        /// Everything but an existing path is reduced to a dotted extension, so the shell looks the
        /// icon up by type rather than by a real file: "report.txt" that is not on disk becomes
        /// ".txt", "txt" becomes ".txt", and ".txt" is kept.
        /// </summary>
        public static Icon FileIcon(string fileTypeName, bool isSmallIcon)
        {
            bool isFullName = false;
            if (File.Exists(fileTypeName))
            {
                isFullName = true;
            }
            else if (fileTypeName.Contains("."))
            {
                if (!fileTypeName.StartsWith("."))
                {
                    fileTypeName = fileTypeName.Substring(fileTypeName.LastIndexOf('.'));
                }
            }
            else
            {
                fileTypeName = "." + fileTypeName;
            }

            // shell32 exists only on Windows; elsewhere every file type gets the stock application icon.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return (Icon)SystemIcons.Application.Clone();
            SHFILEINFO shfI = new SHFILEINFO();

            // The four calls differ only in the attribute and flag values. Full paths pass
            // attributes 0 and extensions pass 128, while small and large icon requests differ in
            // the last flag.
            if (isSmallIcon)
            {
                if (isFullName)
                {
                    SHGetFileInfo(fileTypeName, 0, ref shfI, (uint)Marshal.SizeOf(shfI), 0x111);
                }
                else
                {
                    SHGetFileInfo(fileTypeName, 128, ref shfI, (uint)Marshal.SizeOf(shfI), 0x111);
                }
            }
            else
            {
                if (isFullName)
                {
                    SHGetFileInfo(fileTypeName, 0, ref shfI, (uint)Marshal.SizeOf(shfI), 0x110);
                }
                else
                {
                    SHGetFileInfo(fileTypeName, 128, ref shfI, (uint)Marshal.SizeOf(shfI), 0x110);
                }
            }
            // Icon.FromHandle does not own the handle, so the icon is cloned before the native
            // handle is destroyed; without the clone the returned Icon would refer to a destroyed
            // handle. The caller owns the returned Icon.
            Icon icon = (Icon)Icon.FromHandle(shfI.hIcon).Clone();
            DestroyIcon(shfI.hIcon);
            return icon;
        }

        /// <summary>
        /// Writes the session handle into pHandle, which every other JL wrapper takes as its first
        /// argument; Message can describe the returned status.
        /// </summary>
        public static int HTTPLogin(string strHost, int nPort, string strUserId, string strPassword, string strRegCode, ref System.IntPtr pHandle)
        {
            int status = JL_HTTPLogin(strHost, nPort, strUserId, strPassword, strRegCode, ref pHandle);
            return status;
        }
        /// <summary>
        /// Discards JL_Logout's status and always returns 0.
        /// </summary>
        public static int Logout(System.IntPtr pHandle)
        {
            JL_Logout(pHandle);
            return 0;
        }
        public static int ReceiveSM(System.IntPtr pHandle, int nLastMsgId)
        {
            int status = JL_ReceiveSM(pHandle, nLastMsgId);
            return status;
        }
        public static int GetAccountBalance(System.IntPtr pHandle, ref float fBalance)
        {
            int status = JL_GetAccountBalance(pHandle, ref fBalance);
            return status;
        }
        public static int GetAccountPrice(System.IntPtr pHandle, ref float fPrice)
        {
            int status = JL_GetAccountPrice(pHandle, ref fPrice);
            return status;
        }
        public static int GetAccountType(System.IntPtr pHandle, ref int nType)
        {
            int status = JL_GetAccountType(pHandle, ref nType);
            return status;
        }
        public static int GetAccountRegTime(System.IntPtr pHandle, StringBuilder strDate)
        {


            int status = JL_GetAccountRegTime(pHandle, strDate);
            return status;

        }
        public static int GetAccountDenyTime(System.IntPtr pHandle, StringBuilder strDate)
        {
            int status = JL_GetAccountDenyTime(pHandle, strDate);
            return status;


        }
        /// <summary>
        /// Passes sender, recipient, content and send time straight to the library without checks.
        /// Message describes statuses -8, -9 and -10 as source phone, destination phone and content
        /// errors.
        /// </summary>
        public static int SendMsg(System.IntPtr pHandle, string fPhone, string tphone, string content, string stime)
        {
            int status = JL_SendMsg(pHandle, fPhone, tphone, content, stime);
            return status;
        }


        public static int GetSendCount(System.IntPtr pHandle, string strStartDate, string strEndDate, ref int nCountWaitSend, ref int nCountTestSend)
        {
            int status = JL_GetSendCount(pHandle, strStartDate, strEndDate, ref nCountWaitSend, ref nCountTestSend);
            return status;
        }

        public static int ModifyPassword(System.IntPtr pHandle, string strNewPassword)
        {
            int statuc = JL_ModifyPassword(pHandle, strNewPassword);
            return statuc;
        }
        /// <summary>
        /// Fills pnMsgID and the three caller-supplied StringBuilders. The native side writes into
        /// the builders' buffers, so each needs enough capacity before the call.
        /// </summary>
        public static int GetOneSM(System.IntPtr pHandle, ref Int32 pnMsgID, StringBuilder strFrom, StringBuilder strCreateTime, StringBuilder strContent)
        {
            int staus = JL_GetOneSM(pHandle, ref pnMsgID, strFrom, strCreateTime, strContent);
            return staus;
        }


        /// <summary>
        /// Maps library statuses to Chinese text: 0 is normal, 1 and 2 name the login method, and
        /// negative values are errors. Codes not listed, such as -19 or 3, fall to the default
        /// unknown-error text, which differs from the -20 text only by a trailing space.
        /// </summary>
        public static string Message(int bRtn)
        {
            switch (bRtn)
            {
                case 0: return "正常.";
                    
                case 1: return "TCP方式登录. ";
                    
                case 2: return "HTTP方式登录. ";
                   
                case -1: return "EPID错误. ";
                    
                case -2: return "无该用户. ";
                    
                case -3: return "注册码错 ";
                    
                case -4: return "用户被停用. ";
                    
                case -5: return "未注册成功.";
                   
                case -6: return "超出使用日期";

                case -7: return "费用不足";
                    
                case -8: return "源手机错误. ";
                   
                case -9: return "目的手机错误. ";
                   
                case -10: return "信息内容错误. ";
                    
                case -11: return "连接失败. ";
                    
                case -12: return "系统内部错误或者无效的客户状态.";
                    
                case -13: return "客户权限不对";
                   
                case -14: return "不是从指定的IP处登录";
                   
                case -15: return "帐号已经登录(TCP). ";
                    
                case -16: return "内部通讯错误. ";
                   
                case -17: return "无可用的MT通道. ";
                   
                case -18: return "不支持该功能";

                case -20: return "未知错误. ";

                default: return "未知错误.";
                    

            }

        }

        /// <summary>
        /// Wraps the snippet as the body of a public int method in a generated class and compiles
        /// it in memory against System, System.Data and System.Xml. It then creates the class and
        /// invokes the method by reflection. The snippet must therefore be statements that end in a
        /// return of an int, e.g. "return 1+2;" yields a boxed 3.
        /// </summary>
        public static object Eval(string cCharpCode)
        {
            CSharpCodeProvider objCSharpCodePrivoder = new CSharpCodeProvider();
            CodeDomProvider objCodeDomPrivoder = CodeDomProvider.CreateProvider("csharp");
            CompilerParameters objCompilerParameters = new CompilerParameters();
            objCompilerParameters.ReferencedAssemblies.Add("System.dll");
            objCompilerParameters.ReferencedAssemblies.Add("System.Data.dll");
            objCompilerParameters.ReferencedAssemblies.Add("System.Xml.dll");
            objCompilerParameters.CompilerOptions = "/t:library";
            objCompilerParameters.GenerateInMemory = true;
            StringBuilder cCode = new StringBuilder();

            cCode.Append("using System;using System.Data;using System.Data.SqlClient;using System.Xml;");
            cCode.Append("namespace CoustomEval{");
            // The namespace, class and method names built here must match the strings passed to
            // CreateInstance and GetMethod below.
            cCode.Append("class myLib { public int myMethod(){" + cCharpCode + "}}");
            cCode.Append("}");

            CompilerResults objCompilerResults = objCodeDomPrivoder.CompileAssemblyFromSource(objCompilerParameters, cCode.ToString());
            Assembly objAssembly = objCompilerResults.CompiledAssembly;
            object objEval = objAssembly.CreateInstance("CoustomEval.myLib");
            Type objMyType = objEval.GetType();
            MethodInfo objMethod = objMyType.GetMethod("myMethod");
            object objRet = objMethod.Invoke(objEval, null);
            return objRet;
        }

        /// <summary>
        /// Sets only the has-children count of an existing node through TVM_SETITEM, because the
        /// mask limits the update to hItem and cChildren. The control then shows or hides the
        /// node's expand button whatever child nodes it actually holds.
        /// </summary>
        public static void MakeTreeNodeHasChildren(IntPtr treeViewHandle, IntPtr treeNodeHandle, bool bHasChildren)
        {
            // 设置节点有子节点的属性
            TV_ITEM TI = new TV_ITEM();
            TI.mask = TVIF_HANDLE | TVIF_CHILDREN;
            TI.hItem = treeNodeHandle;
            if (bHasChildren)
                TI.cChildren = 1;
            else
                TI.cChildren = 0;
            DllSrv.SendMessage(treeViewHandle, DllSrv.TVM_SETITEM, 0, ref TI);
        }


        /// <summary>
        /// Logs on interactively with the default provider and returns a duplicate of the resulting
        /// token. It returns IntPtr.Zero when either the logon or the duplication fails, and the
        /// caller owns the returned handle.
        /// </summary>
        public static IntPtr LogonUser(string userName, string domain, string password)
        {
            IntPtr logonToken = IntPtr.Zero;
            IntPtr logonTokenDuplicate = IntPtr.Zero;
            int loginResult = LogonUser(userName, domain, password, LOGON_TYPE_INTERACTIVE, LOGON_TYPE_PROVIDER_DEFAULT, ref logonToken);
            if (loginResult != 0)
            {
                int dupResult = DuplicateToken(logonToken, 3, ref logonTokenDuplicate);
                if (dupResult != 0)
                {
                    return logonTokenDuplicate;
                }
                return IntPtr.Zero;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Plays a 500 ms animation on the window with AW_VER_NEGATIVE, which runs from bottom to
        /// top.
        /// </summary>
        public static void AnimateWindow(IntPtr handle)
        {
            // user32's AnimateWindow exists only on Windows; elsewhere the window just appears.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            AnimateWindow(handle, 500, AW_VER_NEGATIVE);
        }

        #endregion 
    }
}
