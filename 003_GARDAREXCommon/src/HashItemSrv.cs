/*
 * Parses a pipe-separated list of text=value pairs into three parallel arrays of text, value and
 * separator, where index i of each array describes the same pair. The constructor does all the
 * parsing; the properties and lookups only read the arrays. Inside the input, the sequences &&,
 * &|, &== and &= escape a literal &, |, == and =. For example, "a=alice|b" gives Texts [a, b],
 * Values [alice, b] and Tags [=, =].
 */
using System;
using System.Collections.Generic;

namespace GARDAREX.Common
{
    /// <summary>
    /// 把字符 a=alice|b=blob|c=cison 转化为Hash
    /// </summary>
    public class HashItemSrv
    {
        private String[] _TextArray;
        private String[] _ValueArray;
        private String[] _SplitArray;

        public HashItemSrv(String hasItem)
            : this(hasItem, false)
        {
        }

        /// <summary>
        /// When skipOne is true, a pair without a separator gets an empty value; otherwise its
        /// value repeats its text. Null or empty input yields three empty arrays.
        /// </summary>
        public HashItemSrv(String hasItem, Boolean skipOne)
        {
            if (hasItem != null && hasItem != "")
            {
                Boolean hasYuan = hasItem.Contains("&");
                if (hasYuan)
                {
                    // The escapes become placeholders before splitting so escaped characters
                    // survive the splits. &== must be replaced before &=, or "&==" would turn into
                    // "&3;=".
                    hasItem = hasItem.Replace("&&", "&0;");
                    hasItem = hasItem.Replace("&|", "&1;");
                    hasItem = hasItem.Replace("&==", "&2;");
                    hasItem = hasItem.Replace("&=", "&3;");
                }

                String[] vals = hasItem.Split("|".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                int len = vals.Length;
                _TextArray = new String[len];
                _ValueArray = new String[len];
                _SplitArray = new String[len];
                for (int i = 0; i < len; i++)
                {
                    String val = vals[i];
                    String sp = "=";
                    // A pair uses == as its separator if it contains ==, and = otherwise. "a==b"
                    // therefore splits into a and b with the tag "==".
                    if(val.Contains("=="))
                    {
                        sp = "==";
                    }
                    // Empty pieces are dropped, so "=x" yields the single piece x. A pair that
                    // splits into zero pieces or more than two, such as "a=b=c", is skipped, and
                    // its slot stays null in all three arrays.
                    String[] vals2 = val.Split(new String[]{sp }, System.StringSplitOptions.RemoveEmptyEntries);
                    if (vals2.Length == 2)
                    {
                        _TextArray[i] = vals2[0];
                        _ValueArray[i] = vals2[1];
                    }
                    else if (vals2.Length == 1)
                    {
                        _TextArray[i] = vals2[0];
                        if (skipOne)
                        {
                            _ValueArray[i] = ""; 
                        }
                        else
                        {
                            _ValueArray[i] = vals2[0]; 
                        }
                    }
                    else
                    {
                        continue;
                    }
                    _SplitArray[i] = sp;
                    // The placeholders are turned back into the literal characters only after the
                    // split.
                    if (hasYuan)
                    {
                        _TextArray[i] = _TextArray[i].Replace("&0;", "&");
                        _TextArray[i] = _TextArray[i].Replace("&1;", "|");
                        _TextArray[i] = _TextArray[i].Replace("&2;", "==");
                        _TextArray[i] = _TextArray[i].Replace("&3;", "=");
                        _ValueArray[i] = _ValueArray[i].Replace("&0;", "&");
                        _ValueArray[i] = _ValueArray[i].Replace("&1;", "|");
                        _ValueArray[i] = _ValueArray[i].Replace("&2;", "==");
                        _ValueArray[i] = _ValueArray[i].Replace("&3;", "=");
                    }
                }
            }
            else
            {
                _TextArray = new String[0];
                _ValueArray = new String[0];
                _SplitArray = new String[0];
            }
        }

        public String[] Values
        {
            get
            {
                return _ValueArray;
            }
        }


        public String[] Texts
        {
            get
            {
                return _TextArray;
            }
        }

        public String[] Tags
        {
            get
            {
                return _SplitArray;
            }
        }

        /// <summary>
        /// Linear search for the first pair whose text equals the argument. It returns null when no
        /// pair matches.
        /// </summary>
        public String GetValue(String text)
        {
            int len = _TextArray.Length;
            for (int i = 0; i < len; i++)
            {
                if (_TextArray[i] == text)
                {
                    return _ValueArray[i];
                }
            }
            return null;
        }

        /// <summary>
        /// The reverse of GetValue: it returns the text of the first pair with a matching value, or
        /// null when none matches.
        /// </summary>
        public String GetText(String value)
        {
            int len = _ValueArray.Length;
            for (int i = 0; i < len; i++)
            {
                if (_ValueArray[i] == value)
                {
                    return _TextArray[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the list by putting text, separator and value back together with | between
        /// pairs. Restored characters are not escaped again.
        /// </summary>
        public String Join()
        {
            String rs = "";
            int len = _ValueArray.Length;
            for (int i = 0; i < len; i++)
            {
                rs = (rs == "" ? "" : rs + "|") + _TextArray[i] + _SplitArray[i] + _ValueArray[i];
            }
            return rs;
        }

        /// <summary>
        /// Builds a new list on every read, with one HashItem per pair. Each HashItem gets an empty
        /// string and an empty object array as its last two arguments.
        /// </summary>
        public List<HashItem> Items
        {
            get
            {
                int len = _ValueArray.Length;
                List<HashItem> rs = new List<HashItem>(len);
                for (int i = 0; i < len; i++)
                {
                    rs.Add(new HashItem(_TextArray[i], _ValueArray[i], _SplitArray[i], "", new object[0]));
                }
                return rs;
            }
        }

    }
}
