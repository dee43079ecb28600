/*
 * An exception carries a server or background-thread error message, together with an optional note
 * and code. ToString returns the note, when there is one, in place of the usual exception text.
 */
using System;

namespace GARDAREX.Win
{
    /// <summary>
    /// 服务端(或后台线程)返回的错误:Message为错误信息,Note为附加说明,Code为错误代码("-3"表示需重新登录)
    /// </summary>
    public class RemoteException : Exception
    {
        /// <summary>
        /// Both default to empty. A constructor can still store null, which ToString handles.
        /// </summary>
        private string _Note = "";
        private string _Code = "";

        public RemoteException(string message, string note)
            : base(message)
        {
            _Note = note;
        }

        /// <summary>
        /// Chains to the two-argument constructor, so message and note are set before the code.
        /// </summary>
        public RemoteException(string message, string note, string code)
            : this(message, note)
        {
            _Code = code;
        }

        /// <summary>
        /// 附加说明
        /// </summary>
        public string Note
        {
            get { return _Note; }
        }

        /// <summary>
        /// 错误代码
        /// </summary>
        public string Code
        {
            get { return _Code; }
        }

        /// <summary>
        /// 提示框以ToString()作为附加信息,所以返回附加说明
        /// </summary>
        public override string ToString()
        {
            // A null or empty note falls back to the usual exception text, with its type, message
            // and stack trace.
            return string.IsNullOrEmpty(_Note) ? base.ToString() : _Note;
        }
    }
}
