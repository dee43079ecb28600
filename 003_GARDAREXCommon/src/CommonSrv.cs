/*
 * Static helpers shared across the program: a keyword-based SQL rewriter, string-to-value
 * conversion, a next-run scheduler, mail sending and account checks, Chinese amount spelling, and
 * assorted text, file and display utilities. SQL edits go from SqlModify to SqlParse, which splits
 * on top-level UNION and cuts each statement into clauses, using IndexOf and IndexValid to skip
 * keywords inside quotes or parentheses. SqlAssemble then rebuilds the text. GetNextScheduler
 * picks a candidate date per unit and lets GetRepeatDateTime advance it within the day. MailVerify
 * logs in over POP3, then sends a test through MailSend, whose fallback path uses ParseMailAddr
 * and ToDBC.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Management;
using System.Web.Security;


namespace GARDAREX.Common
{
    /// <summary>
    /// Contains only static members, so callers use it as a function library and never need an
    /// instance.
    /// </summary>
    public class CommonSrv
    {
        public static string EmptyPassworld = "___!@#$%^&*(<>?___";

        #region SQL

        /// <summary>
        /// 根据SQL的Key关键字，拆装和修改SQL语句，入参存储SQL，可通过入参传出。
        /// </summary>
        /// <param name="sqlStatement">修改前SQL。</param>
        /// <param name="sqlKey">SQL关键字。</param>
        /// <param name="sqlExp">比较表达式。不能为空且非空。</param>
        /// <param name="isReplace">将原来的关键字替换为新的表达式。如果为Fals则在原来的关键字后面增加新的表达式，
        /// 如果原来的关键字为空时则会忽略该参数。</param>
        /// <returns></returns>
        public static string SqlModify(string sqlStatement, SqlKey sqlKey, string sqlExp, bool isReplace)
        {
            // A null or empty statement gives an empty string rather than null, so callers can
            // concatenate the result without a check.
            if (sqlStatement == null || sqlStatement == "")
            {
                return "";
            }

            // With a null expression the input is returned exactly as given, original spacing
            // included, because no parse and reassembly takes place.
            if (sqlExp == null)
            {
                return sqlStatement;
            }

            // An empty expression is ignored only in append mode. In replace mode it blanks the
            // clause, and SqlAssemble then drops that keyword entirely, which is how a WHERE or
            // ORDER BY can be removed.
            if (sqlExp == "" && isReplace == false)
            {
                return sqlStatement;
            }

            string oldValue = "";
            // SqlParse yields one entry per UNION-separated statement. It returns an empty array
            // only for empty input, which was already handled above.
            SqlAttrib[] arys = SqlParse(sqlStatement);
            int arysLength = arys.Length;
            if (arysLength < 1)
            {
                return sqlStatement;
            }

            // The same edit is applied to every UNION branch. Adding WHERE 'x=1' to 'SELECT a FROM
            // t UNION SELECT a FROM u' gives 'SELECT a FROM t WHERE x=1 UNION SELECT a FROM u
            // WHERE x=1'.
            for (int i = 0; i < arysLength; i++)
            { 
                switch (sqlKey)
                { 
                    case SqlKey.SELECT:
                        oldValue = arys[i].Select;
                        // List-like clauses (SELECT, FROM, GROUP BY, ORDER BY, SET) are extended
                        // with ' , '. Filter clauses (WHERE, HAVING) are extended with ' AND
                        // (expr)'. An empty existing clause is replaced instead, so no leading
                        // separator appears.
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Select = sqlExp; 
                        }
                        else
                        {
                            arys[i].Select = oldValue + " , " + sqlExp; 
                        }
                        break;
                    case SqlKey.INTO:
                        // INTO is overwritten in both modes. An empty expression reaches this
                        // point only in replace mode, because of the early return above, and then
                        // removes the INTO clause.
                        arys[i].Into = sqlExp;
                        break;
                    case SqlKey.FROM:
                        oldValue = arys[i].From;
                        if (isReplace || oldValue == "")
                        {
                            arys[i].From = sqlExp;
                        }
                        else
                        {
                            arys[i].From = oldValue + " , " + sqlExp;
                        }
                        break;
                    case SqlKey.WHERE:
                        oldValue = arys[i].Where;
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Where = sqlExp;
                        }
                        else
                        {
                            // Worked example: Where 'x=1' plus sqlExp 'y=2 OR z=3' gives 'x=1 AND
                            // (y=2 OR z=3)'. The parentheses keep the added OR inside its own
                            // group; the existing condition is left unwrapped.
                            arys[i].Where = oldValue + " AND (" + sqlExp + ")"; ;
                        }
                        break;
                    case SqlKey.GROUP:
                        oldValue = arys[i].Group;
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Group = sqlExp;
                        }
                        else
                        {
                            arys[i].Group = oldValue + " , " + sqlExp;
                        }
                        break;
                    case SqlKey.HAVING:
                        oldValue = arys[i].Having;
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Having = sqlExp;
                        }
                        else
                        {
                            arys[i].Having = oldValue + " AND (" + sqlExp + ")"; ;
                        }
                        break;
                    case SqlKey.ORDER:
                        oldValue = arys[i].Order;
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Order = sqlExp;
                        }
                        else
                        {
                            arys[i].Order = oldValue + " , " + sqlExp;
                        }
                        break;
                    case SqlKey.UPDATE:
                        // UPDATE, INSERT and VALUES clauses are trimmed first, so a trailing space
                        // cannot hide a closing parenthesis from the EndsWith check.
                        oldValue = arys[i].Update.Trim();
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Update = sqlExp;
                        }
                        else
                        {
                            if (oldValue.EndsWith(")"))
                            {
                                // For UPDATE the expression goes directly before the final ')' and
                                // no separator is added, so the caller supplies any comma. Without
                                // a closing parenthesis the expression is appended in new
                                // parentheses, so 't' plus 'x' becomes 't(x)'.
                                oldValue = oldValue.Insert(oldValue.Length - 1, sqlExp);
                            }
                            else
                            {
                                oldValue = (oldValue + "(" + sqlExp + ")");
                            }
                            arys[i].Update = oldValue;
                        }
                        break;
                    case SqlKey.SET:
                        oldValue = arys[i].Set;
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Set = sqlExp;
                        }
                        else
                        {
                            arys[i].Set = oldValue + " , " + sqlExp; ;
                        }
                        break;
                    case SqlKey.INSERT:
                        oldValue = arys[i].Insert.Trim();
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Insert = sqlExp;
                        }
                        else
                        {
                            if (oldValue.EndsWith(")"))
                            {
                                // Column lists grow inside their parentheses. For 'INSERT INTO t
                                // (a,b) VALUES (1,2)' the Insert clause is 'INTO t (a,b)', so
                                // adding 'c' gives 'INTO t (a,b , c)'. Adding '3' to VALUES
                                // likewise gives '(1,2 , 3)'.
                                oldValue = oldValue.Insert(oldValue.Length - 1, " , " + sqlExp);
                            }
                            else
                            {
                                oldValue = (oldValue + "(" + sqlExp + ")");
                            }
                            arys[i].Insert = oldValue;
                        }
                        break;
                    case SqlKey.VALUES:
                        oldValue = arys[i].Values.Trim();
                        if (isReplace || oldValue == "")
                        {
                            arys[i].Values = sqlExp;
                        }
                        else
                        {
                            if (oldValue.EndsWith(")"))
                            {
                                oldValue = oldValue.Insert(oldValue.Length - 1, " , " + sqlExp);
                            }
                            else
                            {
                                oldValue = (oldValue + "(" + sqlExp + ")");
                            }
                            arys[i].Values = oldValue;
                        }
                        break;
                    case SqlKey.DELETE:
                        // DELETE content is overwritten in both modes, like INTO.
                        arys[i].Delete = sqlExp;
                        break;
                }
            }

            // The result is always rebuilt from the clause fields. Even a no-op edit therefore
            // uppercases the keywords, sets single spaces around them and turns line breaks and
            // tabs into spaces.
            return SqlAssemble(arys);
        }

        /// <summary>
        /// 解析SQL。
        /// </summary>
        /// <param name="sqlStatement"></param>
        /// <returns></returns>
        public static SqlAttrib[] SqlParse(string sqlStatement)
        {
            // Empty input yields an empty array, which SqlModify treats as nothing to edit.
            if (sqlStatement == null || sqlStatement == "")
            {
                return new SqlAttrib[0];
            }

            int position;
            // Slot j of sqlKey holds the j-th clause keyword for the current statement kind, and
            // slot j of sqlKeyValue receives that clause's text. The mapping from slots to
            // SqlAttrib fields differs per kind and is applied after the scan.
            string[] sqlKey = new string[] { "", "", "", "", "", "", "", "" }; //标记关键字
            string[] sqlKeyValue = new string[] { "", "", "", "", "", "", "", ""};  //关键字的内容

            // Keywords are matched with one space on each side, so line breaks and tabs become
            // spaces first. Otherwise 'SELECT a' followed by a newline and 'FROM t' would have no
            // ' FROM ' to find.
            sqlStatement=sqlStatement.Replace("\r", " ");
            sqlStatement = sqlStatement.Replace("\n", " ");
            sqlStatement = sqlStatement.Replace("\t", " ");
            // UNION is searched in an uppercase copy so that lowercase 'union' also matches.
            // IndexOf skips occurrences inside quoted literals or parentheses, so a UNION inside a
            // subquery stays in its statement. The search restarts from the beginning after each
            // replacement until none is left.
            position = IndexOf(sqlStatement.ToUpper(), "UNION", "'", "'", true);
            while (position!=-1)
            {
                // The five letters are swapped for a three-character marker that Regex.Split can
                // cut on. The marker contains no 'UNION', so the loop ends once every top-level
                // UNION has been replaced.
                sqlStatement = sqlStatement.Remove(position, 5);
                sqlStatement = sqlStatement.Insert(position, "#$#");

                position = IndexOf(sqlStatement.ToUpper(), "UNION", "'", "'", true);
            }

            // '$' is a regex anchor, so the marker is escaped. Each piece between markers becomes
            // one statement entry.
            Regex reg = new Regex(@"\#\$\#");
            string[] textArray= reg.Split(sqlStatement);
            int textArrayLength = textArray.Length;
            SqlAttrib[] sqlAttrib = new SqlAttrib[textArrayLength];
            string textUpper;
            for (int i = 0; i < textArrayLength; i++)
            {
                textArray[i] = textArray[i].Trim();
                textUpper = textArray[i].ToUpper();
                // Every field is reset before classification. A statement starting with none of
                // the recognised keywords keeps type Select with all clauses empty, so it
                // assembles to an empty string.
                sqlAttrib[i].SqlType = StatementType.Select;    //默认设为查询，SELECT

                sqlAttrib[i].Select = "";
                sqlAttrib[i].Into = "";
                sqlAttrib[i].From = "";
                sqlAttrib[i].Where = "";
                sqlAttrib[i].Group = "";
                sqlAttrib[i].Having = "";
                sqlAttrib[i].Order = "";
                sqlAttrib[i].Update = "";
                sqlAttrib[i].Set = "";
                sqlAttrib[i].Insert = "";
                sqlAttrib[i].Values = "";
                sqlAttrib[i].Delete = "";

                //对应看SqlMoudle.Instr确保'之间的字符不变化
                if (textUpper.StartsWith("SELECT "))
                {
                    sqlAttrib[i].SqlType = StatementType.Select;
                    sqlKey[0] = "SELECT ";
                    sqlKey[1] = " INTO ";
                    sqlKey[2] = " FROM ";
                    sqlKey[3] = " WHERE ";
                    sqlKey[4] = " GROUP BY ";
                    sqlKey[5] = " HAVING ";
                    sqlKey[6] = " ORDER BY ";
                }
                else if (textUpper.StartsWith("INSERT ")) //Access数据库也支持INSERT INTO 后面可以接SELECT
                {
                    // For INSERT, everything between 'INSERT ' and the next keyword becomes the
                    // Insert clause, including an INTO and a column list. An INSERT … SELECT keeps
                    // its SELECT, FROM and later clauses in their own slots.
                    sqlAttrib[i].SqlType = StatementType.Insert;
                    sqlKey[0] = "INSERT ";
                    sqlKey[1] = " VALUES ";
                    sqlKey[2] = " SELECT ";
                    sqlKey[3] = " FROM ";
                    sqlKey[4] = " WHERE ";
                    sqlKey[5] = " GROUP BY ";
                    sqlKey[6] = " HAVING ";
                    sqlKey[7] = " ORDER BY ";
                }
                else if (textUpper.StartsWith("INSERT INTO ")) //Access数据库也支持INSERT INTO 后面可以接SELECT
                {
                    sqlAttrib[i].SqlType = StatementType.Insert;
                    sqlKey[0] = "INSERT INTO ";
                    sqlKey[1] = " VALUES ";
                    sqlKey[2] = " SELECT ";
                    sqlKey[3] = " FROM ";
                    sqlKey[4] = " WHERE ";
                    sqlKey[5] = " GROUP BY ";
                    sqlKey[6] = " HAVING ";
                    sqlKey[7] = " ORDER BY ";
                }
                else if (textUpper.StartsWith("DELETE "))
                {
                    sqlAttrib[i].SqlType = StatementType.Delete;
                    sqlKey[0] = "DELETE ";
                    sqlKey[1] = " FROM ";
                    sqlKey[2] = " WHERE "; 
                }
                else if (textUpper.StartsWith("DELETE FROM "))
                {
                    sqlAttrib[i].SqlType = StatementType.Delete;
                    sqlKey[0] = "DELETE FROM ";
                    sqlKey[1] = " FROM ";
                    sqlKey[2] = " WHERE "; 
                }
                else if (textUpper.StartsWith("UPDATE "))
                {
                    // UPDATE keeps the table in Update and the assignments in Set, and also
                    // accepts an UPDATE … FROM … WHERE form.
                    sqlAttrib[i].SqlType = StatementType.Update;
                    sqlKey[0] = "UPDATE ";
                    sqlKey[1] = " SET ";
                    sqlKey[2] = " FROM "; 
                    sqlKey[3] = " WHERE "; 
                }
                else
                {
                    continue;
                }

                // Keywords are located from last to first. Each found keyword takes everything
                // after it up to the end of the text still left, and the text is then cut at the
                // keyword so the earlier clause ends there. For 'SELECT a FROM t WHERE x=1': WHERE
                // at 15 gives 'x=1' and leaves 'SELECT a FROM t'; FROM at 8 gives 't' and leaves
                // 'SELECT a'; 'SELECT ' at 0 gives 'a'.
                for (int j = 7; j > -1; j--)
                {
                    //从后往前，存在关键字则该关键字之后内容为关键字的内容(例：where 之后全是 where 的内容)
                    if (sqlKey[j] != "")
                    {
                        // Positions come from textUpper, which still holds the whole statement,
                        // and are applied to the shortened original text. Matches inside quotes or
                        // parentheses are skipped, so subqueries and literals stay inside their
                        // clause.
                        position = IndexOf(textUpper, sqlKey[j], "'", "'", true);
                        if (position == -1)
                        {
                            // A missing keyword leaves its slot empty, and SqlAssemble later omits
                            // that clause.
                            sqlKeyValue[j] = "";
                        }
                        else
                        {
                            sqlKeyValue[j] = textArray[i].Substring(position + sqlKey[j].Length);
                            textArray[i] = textArray[i].Remove(position, textArray[i].Length - position);
                        }
                    }
                }

                // Slots are copied into named fields according to the statement kind. For SELECT,
                // slot 1 is INTO, so 'SELECT a INTO b FROM t' keeps the target in Into.
                if (sqlAttrib[i].SqlType == StatementType.Select)
                {
                    sqlAttrib[i].Select = sqlKeyValue[0];
                    sqlAttrib[i].Into = sqlKeyValue[1];
                    sqlAttrib[i].From = sqlKeyValue[2];
                    sqlAttrib[i].Where = sqlKeyValue[3];
                    sqlAttrib[i].Group = sqlKeyValue[4];
                    sqlAttrib[i].Having = sqlKeyValue[5];
                    sqlAttrib[i].Order = sqlKeyValue[6];
                }
                else if (sqlAttrib[i].SqlType == StatementType.Insert)
                {
                    sqlAttrib[i].Insert = sqlKeyValue[0];
                    sqlAttrib[i].Values = sqlKeyValue[1];
                    sqlAttrib[i].Select = sqlKeyValue[2]; 
                    sqlAttrib[i].From = sqlKeyValue[3];
                    sqlAttrib[i].Where = sqlKeyValue[4];
                    sqlAttrib[i].Group = sqlKeyValue[5];
                    sqlAttrib[i].Having = sqlKeyValue[6];
                    sqlAttrib[i].Order = sqlKeyValue[7];

                }
                else if (sqlAttrib[i].SqlType == StatementType.Delete)
                {
                    sqlAttrib[i].Delete = sqlKeyValue[0];
                    sqlAttrib[i].From = sqlKeyValue[1];
                    sqlAttrib[i].Where = sqlKeyValue[2];
                }
                else if (sqlAttrib[i].SqlType == StatementType.Update)
                {
                    sqlAttrib[i].Update = sqlKeyValue[0];
                    sqlAttrib[i].Set = sqlKeyValue[1]; 
                    sqlAttrib[i].From = sqlKeyValue[2];
                    sqlAttrib[i].Where = sqlKeyValue[3];
                }
            }


            return sqlAttrib;
        }

        /// <summary>
        /// 汇编SQL。
        /// </summary>
        /// <param name="sqlAttrib"></param>
        /// <returns></returns>
        public static string SqlAssemble(SqlAttrib[] sqlAttrib)
        {
            string tempSql="";
            string newSql = "";
            int sqlAttribLength = sqlAttrib.Length;
            // Each statement is rebuilt in a fixed clause order, and a keyword is added only when
            // its clause is non-empty. Select 'a', From 't' and Where 'x=1' give 'SELECT a FROM t
            // WHERE x=1'.
            for (int i = 0; i < sqlAttribLength; i++)
            {
                tempSql = "";
                // A type outside the four handled kinds leaves tempSql empty for that branch.
                switch (sqlAttrib[i].SqlType)
                {
                    case StatementType.Select:
                        if (sqlAttrib[i].Select != "")
                        {
                            tempSql="SELECT " + sqlAttrib[i].Select; 
                        }
                        if (sqlAttrib[i].Into != "")
                        {
                            tempSql = tempSql + " INTO " + sqlAttrib[i].Into;
                        }
                        if (sqlAttrib[i].From != "")
                        {
                            tempSql = tempSql + " FROM " + sqlAttrib[i].From;
                        }
                        if (sqlAttrib[i].Where != "")
                        {
                            tempSql = tempSql + " WHERE " + sqlAttrib[i].Where;
                        }
                        if (sqlAttrib[i].Group != "")
                        {
                            tempSql = tempSql + " GROUP BY " + sqlAttrib[i].Group;
                        }
                        if (sqlAttrib[i].Having != "")
                        {
                            tempSql = tempSql + " HAVING " + sqlAttrib[i].Having;
                        }
                        if (sqlAttrib[i].Order != "")
                        {
                            tempSql = tempSql + " ORDER BY " + sqlAttrib[i].Order;
                        }
                        break;
                    case StatementType.Insert:
                        if (sqlAttrib[i].Insert != "")
                        {
                            // The Insert clause gets only 'INSERT ' as prefix, because SqlParse
                            // keeps any INTO inside the clause text.
                            tempSql = "INSERT " + sqlAttrib[i].Insert;
                        }
                        if (sqlAttrib[i].Values != "")
                        {
                            tempSql = tempSql + " VALUES " + sqlAttrib[i].Values;
                        }
                        if (sqlAttrib[i].Select != "")
                        {
                            tempSql = tempSql + " SELECT " + sqlAttrib[i].Select;
                        }
                        if (sqlAttrib[i].From != "")
                        {
                            tempSql = tempSql + " FROM " + sqlAttrib[i].From;
                        }
                        if (sqlAttrib[i].Where != "")
                        {
                            tempSql = tempSql + " WHERE " + sqlAttrib[i].Where;
                        }
                        if (sqlAttrib[i].Group != "")
                        {
                            tempSql = tempSql + " GROUP BY " + sqlAttrib[i].Group;
                        }
                        if (sqlAttrib[i].Having != "")
                        {
                            tempSql = tempSql + " HAVING " + sqlAttrib[i].Having;
                        }
                        if (sqlAttrib[i].Order != "")
                        {
                            tempSql = tempSql + " ORDER BY " + sqlAttrib[i].Order;
                        }
                        break;
                    case StatementType.Delete:
                        if (sqlAttrib[i].Delete != "")
                        {
                            tempSql = "DELETE " + sqlAttrib[i].Delete;
                        }
                        if (sqlAttrib[i].From != "")
                        {
                            tempSql = tempSql + " FROM " + sqlAttrib[i].From;
                        }
                        if (sqlAttrib[i].Where != "")
                        {
                            tempSql = tempSql + " WHERE " + sqlAttrib[i].Where;
                        }
                        break;
                    case StatementType.Update:
                        if (sqlAttrib[i].Update != "")
                        {
                            tempSql = "UPDATE " + sqlAttrib[i].Update;
                        }
                        if (sqlAttrib[i].Set != "")
                        {
                            tempSql = tempSql + " SET " + sqlAttrib[i].Set;
                        }
                        if (sqlAttrib[i].From != "")
                        {
                            tempSql = tempSql + " FROM " + sqlAttrib[i].From;
                        }
                        if (sqlAttrib[i].Where != "")
                        {
                            tempSql = tempSql + " WHERE " + sqlAttrib[i].Where;
                        }
                        break;
                }

                // Statements are joined with ' UNION '. A single statement comes back without any
                // UNION, and an empty array gives an empty string.
                if (i == 0)
                {
                    newSql = tempSql;
                }
                else
                {
                    newSql = newSql + " UNION " + tempSql;
                }
            }

            return newSql;
        }

        /// <summary>
        /// 判断指定位置的字串是否在模式之间。
        /// </summary>
        /// <param name="input">输入字串</param>
        /// <param name="pos">指定位置</param>
        /// <param name="patternLeft">模式左侧</param>
        /// <param name="patternRight">模式右侧</param>
        /// <param name="hasBracket">是否融入括号。</param> 
        /// <remarks>融入括号计算</remarks>
        /// <returns></returns>
        public static bool IndexValid(string input,int pos,string patternLeft,string patternRight,bool hasBracket)
        {
            // Empty input, or a position outside the string, is not valid. This also keeps IndexOf
            // from accepting positions past the end.
            if (input == null || input == "")
            {
                return false;
            }
            if (pos<0 || pos>=input.Length)
            {
                return false;
            }

            // Only the text before pos is examined: a position lies outside a pair when the
            // delimiters before it are balanced.
            input = input.Substring(0, pos);
            int matchLeft,matchRight;
            Regex reg;
            // When both sides use one delimiter, such as a quote, an odd count before pos means an
            // open literal. In "a='x UNION y'" one quote precedes UNION, so that UNION is
            // rejected. Patterns are used as regular expressions, so a caller passing a
            // metacharacter must escape it.
            if (patternLeft == patternRight)
            {
                reg = new Regex(patternLeft);
                matchLeft = reg.Matches(input).Count;
                if (matchLeft % 2 != 0)
                {
                    return false;
                }
            }
            else
            {
                // With distinct delimiters, unequal counts mean an open pair. Only counts are
                // compared, not order or nesting.
                reg = new Regex(patternLeft);
                matchLeft = reg.Matches(input).Count;
                reg = new Regex(patternRight);
                matchRight = reg.Matches(input).Count;
                if (matchLeft!=matchRight)
                {
                    return false;
                }
            }

            // hasBracket adds the same balance test for round brackets. In 'SELECT * FROM (SELECT
            // 1 UNION SELECT 2) t', one '(' and no ')' come before UNION, so it is not treated as
            // a top-level UNION.
            if (hasBracket)
            {
                reg = new Regex(@"\(");
                matchLeft = reg.Matches(input).Count;
                reg = new Regex(@"\)");
                matchRight = reg.Matches(input).Count;
                if (matchLeft != matchRight)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 和String.IndexOf相同，除非其位置符合模式在模式之间。
        /// </summary>
        /// <param name="input">输入字串</param>
        /// <param name="patternLeft">模式左侧</param>
        /// <param name="patternRight">模式右侧</param> 
        /// <param name="hasBracket">是否融入括号。</param> 
        /// <returns>在模式之间的模式的位置</returns>
        public static int IndexOf(string input,string str,string patternLeft, string patternRight,bool hasBracket)
        {
            // Walks the occurrences of str from the left and returns the first one IndexValid
            // accepts, or -1 when there are no more. The loop exits only through these two paths,
            // because isValid stays false while it repeats. A null input throws.
            bool isValid=false;
            int pos=0;

            do
            {
                pos = input.IndexOf(str, pos);
                if (pos == -1)
                {
                    break;
                }

                isValid = IndexValid(input, pos, patternLeft, patternRight, hasBracket);
                if (isValid == true)
                {
                    return pos;
                }

                // Moving one character past a rejected hit means overlapping occurrences are still
                // tested.
                pos = pos + 1;
            } while (isValid == false);

            return -1;
        }

        /// <summary>
        /// 分割模式之间的字串
        /// </summary>
        /// <param name="input">输入字串</param>
        /// <param name="patternLeft">模式左侧</param>
        /// <param name="patternRight">模式右侧</param>
        /// <param name="hasBracket">是否融入括号。</param>
        /// <returns></returns>
        public static List<string> Split(string input,string patternLeft, string patternRight,bool hasBracket)
        {
            // Null or empty input gives an empty list.
            if (input == null || input == "")
            {
                return new List<string>();
            }
            
            // The delimiters are escaped before being built into a regex. The backslash comes
            // first in the list, so backslashes inserted for the other characters are not escaped
            // a second time.
            string[] arys = new string[] { @"\",".","$","^", "{","[","(","|",")","*", "+", "?" };
            foreach (string s in arys)
            {
                patternLeft = patternLeft.Replace(s, @"\" + s);
                patternRight = patternRight.Replace(s, @"\" + s);
            }
            
            //分割
            Regex reg;
            // With hasBracket, a match starts at the left delimiter and runs over characters that
            // are neither a delimiter nor a bracket. It ends at the right delimiter or at an
            // opening '(', so a run that reaches '(' first is returned up to and including that
            // bracket.
            if (hasBracket)
            { 
                //融入括号分割
                reg = new Regex(@"(" + patternLeft + @")(?(?=" + patternLeft + @")|(?(?=" + patternRight + @")|(?(?=\()|(?(?=\))|.))))*((" + patternRight + @")|\()");
            }
            else
            { 
                //不融入括号分割
                reg = new Regex(@"(" + patternLeft + @")(?(?=" + patternLeft + @")|(?(?=" + patternRight + @")|.))*(" + patternRight + @")");
            }
            // Without hasBracket, a match is a left delimiter, then characters that are not
            // delimiters, then the right delimiter. Split("a 'b' c 'd'", "'", "'", false) gives
            // "'b'" and "'d'", delimiters included.
            MatchCollection matchs = reg.Matches(input);
            int matchsCount = matchs.Count;

            List<string> items = new List<string>(matchsCount);
            for (int i = 0; i < matchsCount; i++)
            {
                items.Add(matchs[i].Value);
            }

            return items;
        }
        /// <summary>
        /// 返回模式左右的字串，如果没有模型则返回""
        /// </summary>
        /// <param name="input">输入字串</param>
        /// <param name="patternLeft">模式左侧</param>
        /// <param name="patternRight">模式右侧</param>
        /// <returns></returns>
        public static string Substring(string input, string patternLeft, string patternRight)
        {
            // Returns the text between the first left delimiter and the next right delimiter after
            // it: Substring("a[bc]d", "[", "]") gives "bc". Plain string search is used, so no
            // escaping is needed; a null input throws.
            int iLeft = input.IndexOf(patternLeft);
            if (iLeft == -1)
            {
                return "";
            }

            // The right delimiter is searched only after the left one, so a right delimiter
            // earlier in the text is ignored.
            int iRight = input.IndexOf(patternRight, iLeft + patternLeft.Length);
            if (iRight == -1)
            {
                // With no right delimiter the result runs to the end of the string, so "a[bc"
                // gives "bc".
                iRight = input.Length;
            }

            // Nothing between the delimiters, as in "a[]", gives an empty string, the same as a
            // missing left delimiter.
            if (iLeft + patternLeft.Length >= iRight)
            {
                return "";
            }
            else
            {
                return input.Substring(iLeft + patternLeft.Length, iRight - iLeft - patternLeft.Length);
            }
        }
        #endregion

        #region other

        /// <summary>
        /// 将字串末尾的数字递增
        /// </summary>
        /// <param name="statement">字串</param>
        /// <param name="inc">递增值</param>
        /// <returns></returns>
        public static string StringInc(string statement, int inc)
        {
            // Null or empty input returns null, as does a string without trailing digits further
            // down.
            if (statement == null || statement == "")
            {
                return null;
            }

            // Scans back over the trailing run of digit characters; pos ends just before that run
            // and is then moved onto its first digit.
            int pos = statement.Length - 1;
            for (; pos >= 0; pos--)
            {
                if (char.IsNumber(statement, pos) == false)
                {
                    break;
                }
            }

            pos = pos + 1;
            // At most the last 10 digits are incremented, so the number fits Int64. For
            // "X123456789012" the leading "12" stays in the prefix and "3456789012" + 1 gives
            // "X123456789013".
            if ((statement.Length - pos) > 10)
            {
                pos = statement.Length - 10;
            }

            if (pos == statement.Length) //没有数字
            {
                return null;
            }
            
            // The sum is padded back to the original digit width, so "AB0099" + 1 gives "AB0100".
            // Padding never shortens, so "A99" + 1 gives "A100".
            long ltest = Int64.Parse(statement.Substring(pos)) + inc;
            return statement.Substring(0, pos) + ltest.ToString().PadLeft(statement.Length - pos, '0');
        }

        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string GetRandomNumber(int len)
        {
            // Only lengths 1 to 10 are accepted; anything else yields an empty string.
            if (len < 1 || len > 10)
            {
                return "";
            }
            // Random.Next excludes its upper bound, so the base is a len-digit number; len 3 draws
            // from 100 to 998.
            string rec = new Random().Next((int)Math.Pow(10,len-1),(int)Math.Pow(10,len)-1).ToString();
            
            // Decimal digits from a fresh GUID's hex text are put in front of the base one at a
            // time. The base already has len characters, so the loop stops after the first digit
            // is added.
            Guid guid = Guid.NewGuid();
            string bigStr =guid.ToString().Replace("-","");
            char c;
            for (int i = 0; i < bigStr.Length; i++)
            {
                c = bigStr[i];
                if (char.IsNumber(c))
                {
                    rec =c+rec;
                }

                if (rec.Length>len)
                {
                    break;
                }
            }

            // The first len characters are kept, so the result is one GUID digit followed by the
            // first len-1 digits of the base: base '583' with GUID digit '7' gives '758'.
            return rec.Substring(0,len);
        }

        /// <summary>
        /// 根据数据类型，将dataValue转换为type类型的值。
        /// </summary>
        /// <param name="typeName">接收转换的数据类型名称。</param>
        /// <param name="dataValue">需要转换的数据。</param>
        /// <returns>与type相同类型的数据。如果dataValue为空则放分null。</returns>
        public static object GetValue(string typeName,string dataValue)
        {
            // Dispatches on the full type name. Most branches call that type's Parse with the
            // current culture, which throws on malformed text; an unlisted name returns null.
            switch (typeName)
            {
                case "System.Boolean":
                    return Boolean.Parse(dataValue);
                case "System.Byte":
                    return Byte.Parse(dataValue);
                case "System.Char":
                    return Char.Parse(dataValue);
                case "System.DateTime":
                    // An empty date yields null instead of a parse error.
                    if (dataValue == "")
                    {
                        return null;
                    }
                    return DateTime.Parse(dataValue);
                case "System.Decimal":
                    // An empty decimal yields 0 instead of a parse error.
                    if (dataValue == "")
                    {
                        return 0;
                    }
                    // A trailing percent sign divides by 100, so '12.5%' becomes 0.125.
                    // NumberStyles.Any also allows currency symbols, thousands separators and
                    // parentheses.
                    if (dataValue.EndsWith("%"))
                    {
                        return decimal.Parse(dataValue.Replace("%",""), System.Globalization.NumberStyles.Any) / 100;
                    }
                    else
                    {
                        return decimal.Parse(dataValue,System.Globalization.NumberStyles.Any);
                    }
                case "System.Double":
                    return Double.Parse(dataValue);
                case "System.Int16":
                    return Int16.Parse(dataValue);
                case "System.Int32":
                    return Int32.Parse(dataValue);
                case "System.Int64":
                    return Int64.Parse(dataValue);
                case "System.SByte":
                    return SByte.Parse(dataValue);
                case "System.Single":
                    return Single.Parse(dataValue);
                case "System.String":
                    // Strings pass through unchanged, null included.
                    return dataValue;
                case "System.TimeSpan":
                    return TimeSpan.Parse(dataValue);
                case "System.UInt16":
                    return UInt16.Parse(dataValue);
                case "System.UInt32":
                    return UInt32.Parse(dataValue);
                case "System.UInt64":
                    return UInt64.Parse(dataValue);
                default:
                    return null;
            }
        }

        /// <summary>
        /// 根据数据类型，将dataValue转存到type类型中。
        /// </summary>
        /// <param name="type">接收转换的数据类型。</param>
        /// <param name="dataValue">需要转换的数据。</param>
        /// <returns>与type相同类型的数据。</returns>
        public static object GetValue(Type type, string dataValue)
        {
            // Type.ToString returns the full name, such as 'System.Int32', which is what the
            // string overload switches on.
            return GetValue(type.ToString(), dataValue);
        }

        /// <summary>
        /// 根据数据类型，将dataValue转换为表达式中带引用的字符串
        /// </summary>
        /// <param name="type"></param>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static string GetValueString(Type type, string dataValue)
        { 
            // Strings are wrapped in single quotes and dates in '#' delimiters, with the value
            // inserted as given. Any other type, such as a number, is returned as the bare text.
            if (type.ToString() == "System.String")
            {
                return "'" + dataValue.ToString() + "'";
            }
            else if (type.ToString() == "System.DateTime")
            {
                return "#" + dataValue.ToString() + "#";
            }
            else
            {
                return dataValue;
            }
        }

        /// <summary>
        /// 获取字段的短类型。
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetShortType(Type type)
        { 
            // Maps a type to one of the categories 'string', 'datetime', 'number' or 'timespan' by
            // its lowercased full name; Boolean, Char and SByte count as 'string'. Names not
            // listed give an empty string.
            switch (type.ToString().ToLower())
            {
                case "system.boolean":
                    return "string";
                case "system.bype":
                    return "string";
                case "system.char":
                    return "string";
                case "system.sbyte":
                    return "string";
                case "system.string":
                    return "string";
                case "system.datetime":
                    return "datetime";
                case "system.decimal":
                    return "number";
                case "system.double":
                    return "number";
                case "system.int16":
                    return "number";
                case "system.int32":
                    return "number";
                case "system.int64":
                    return "number";
                case "system.single":
                    return "number";
                case "system.uint16":
                    return "number";
                case "system.uint32":
                    return "number";
                case "system.uint64":
                    return "number";
                case "system.timespan":
                    return "timespan";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 获取下一个可运行时间
        /// </summary>
        /// <param name="schedulerAttrib"></param>
        /// <returns>1900-01-01表示其他原因无法计算下一个时间。</returns>
        public static DateTime GetNextScheduler(SchedulerAttrib schedulerAttrib)
        {
            string[] arys;
            TimeSpan timeSpan;
            int cy;
            DateTime cur = DateTime.Now, result = DateTime.Now;
            // Begin and end moments join the date part of BeginDate and EndDate with the
            // time-of-day strings BeginTime and EndTime; a malformed time string makes
            // DateTime.Parse throw.
            DateTime schedulerBeginTime = DateTime.Parse(schedulerAttrib.BeginDate.ToString("yyyy-MM-dd") + " " + schedulerAttrib.BeginTime);
            DateTime schedulerEndTime = DateTime.Parse(schedulerAttrib.EndDate.ToString("yyyy-MM-dd") + " " + schedulerAttrib.EndTime);
            // constTime is the sentinel returned whenever no next run can be computed.
            DateTime constTime = DateTime.Parse("1900-01-01");
            // An inverted window can never run, so it yields the sentinel.
            if (schedulerBeginTime > schedulerEndTime)
            {
                return constTime;
            }
            // This check comes before the unit switch, so even a non-repeating schedule returns
            // its begin moment while that moment is still ahead.
            if (cur <= schedulerBeginTime)
            {
                return schedulerBeginTime;  //未到开始运行时间，必须直接返回开始时间
            }

            // Once the end moment has passed there is no further run.
            if (cur > schedulerEndTime)
            {
                return constTime;
            }

            switch (schedulerAttrib.SchedulerUnit)
            {
                // A non-repeating schedule has nothing left once its begin moment has passed.
                case "0":   //不重复
                    return constTime;
                case "1":   //天
                    // Daily: the whole days between the begin date and today are rounded up to a
                    // multiple of SchedulerCyc and added to the begin moment. With cycle 3, begin
                    // day D at 08:00 and today D+4, ceil(4/3)*3 = 6 gives D+6 at 08:00.
                    timeSpan = DateTime.Parse(cur.ToString("yyyy-MM-dd")) - DateTime.Parse(schedulerBeginTime.ToString("yyyy-MM-dd"));
                    cy = (int)Math.Ceiling(timeSpan.TotalDays / schedulerAttrib.SchedulerCyc) * schedulerAttrib.SchedulerCyc;
                    result = schedulerBeginTime.AddDays(cy);
                    // GetRepeatDateTime only adjusts a candidate that falls today and has already
                    // passed, moving it forward by repeat steps within the day.
                    result = GetRepeatDateTime(result, cur, schedulerAttrib.RepeatUnit, schedulerAttrib.RepeatCyc, schedulerEndTime);
                    if (result >= cur)
                    {
                        return result;
                    }
                      
                    // A candidate still in the past gets one more cycle added. If today is D+3 at
                    // 10:00 with cycle 3, D+3 at 08:00 has passed, so D+6 at 08:00 is returned
                    // unless a later repeat slot today was found.
                    return result.AddDays(schedulerAttrib.SchedulerCyc);
                case "2":   //周
                    timeSpan = DateTime.Parse(cur.ToString("yyyy-MM-dd")) - DateTime.Parse(schedulerBeginTime.ToString("yyyy-MM-dd "));
                    // Weekly: the same rounding is done in units of SchedulerCyc weeks, and the
                    // begin time of day is kept.
                    cy = (int)Math.Ceiling(timeSpan.TotalDays / (schedulerAttrib.SchedulerCyc * 7)) * schedulerAttrib.SchedulerCyc * 7;
                    result = schedulerBeginTime.AddDays(cy);
                    // SchedulerArea must hold seven '|'-separated flags, Monday first. A flag of
                    // '0' excludes that weekday and any other value includes it; any other count
                    // yields the sentinel.
                    arys =schedulerAttrib.SchedulerArea.Split('|');
                    if (arys.Length != 7)
                    {
                        return constTime;
                    }

                    // dt is the Monday of the candidate's week. Sunday counts as day 7, so a
                    // Wednesday steps back 2 days and a Sunday steps back 6.
                    DateTime dt = result.AddDays(1 - (result.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)result.DayOfWeek));

                    // The flagged days of that week are tried in order, each with its intra-day
                    // repeat, and the first one not before now wins.
                    for (int i = 0; i < 7; i++)     //先处理当周
                    {
                        result = dt.AddDays(i);
                        if (arys[i] == "0")
                        {
                            continue;
                        }

                        result = GetRepeatDateTime(result, cur, schedulerAttrib.RepeatUnit, schedulerAttrib.RepeatCyc, schedulerEndTime);
                        if (result >= cur)
                        {
                            return result;
                        }
                    }

                    // Otherwise the flagged days one cycle later are tried, without repeat
                    // adjustment. If none matches, the sentinel is returned.
                    for (int i = 0; i < 7; i++)     //增加周期
                    {
                        result = dt.AddDays(schedulerAttrib.SchedulerCyc * 7 + i);
                        if (arys[i] == "0")
                        {
                            continue;
                        }
                        
                        if (result >= cur)
                        {
                            return result;
                        }
                    }
                    return constTime;
                case "3":   //月
                    // Monthly: SchedulerArea holds twelve '|'-separated entries, January first,
                    // each either '0' for no run or a day of the month. Any other count yields the
                    // sentinel.
                    arys = schedulerAttrib.SchedulerArea.Split('|');
                    if (arys.Length != 12)  //选择月的一天，还是每几天
                    {
                        return constTime;
                    }
                    
                    // Thirteen months starting with the current one are scanned, so the same month
                    // next year is also reached. A month is skipped when its entry is '0' or names
                    // a day it lacks, such as 30 in February; a non-numeric entry makes int.Parse
                    // throw.
                    for (int i = 0; i < 13; i++)
                    {
                        result = cur.AddMonths(i);
                        if (arys[result.Month - 1] == "0" || int.Parse(arys[result.Month - 1]) > DateTime.DaysInMonth(result.Year, result.Month))
                        {
                            continue;
                        }

                        // The run moment is that day of the scanned month at BeginTime, then
                        // adjusted for repeats. In the current month, a day already past fails the
                        // comparison with now and the scan moves on.
                        result = DateTime.Parse(result.ToString("yyyy-MM") + "-" + arys[result.Month - 1] + " " + schedulerAttrib.BeginTime);
                        result = GetRepeatDateTime(result, cur, schedulerAttrib.RepeatUnit, schedulerAttrib.RepeatCyc, schedulerEndTime);
                        if (result >= cur)
                        {
                            return result;
                        }
                    }
                    return constTime;
                default:
                    break;
            }

            // Units other than '0' to '3' return result, which still holds the moment captured
            // when the method started.
            return result;
        }
        /// <summary>
        /// Moves a candidate run that lies earlier today forward to the next repeat slot. Steps are
        /// hours for unit '1', minutes for '2' and seconds otherwise.
        /// </summary>
        private static DateTime GetRepeatDateTime(DateTime virtualDate, DateTime currentDate, string repeatUnit, int repeatCyc, DateTime endDate)
        {
            // The candidate is adjusted only when repeats are enabled, it is before now and before
            // the end moment, and both fall on the same calendar day. Otherwise it is returned
            // unchanged.
            if (repeatCyc > 0 && currentDate > virtualDate && virtualDate < endDate && currentDate.ToString("yyyy-MM-dd") == virtualDate.ToString("yyyy-MM-dd"))
            {
                int repeatSecond = repeatUnit == "1" ? repeatCyc * 3600 : (repeatUnit == "2" ? repeatCyc * 60 : repeatCyc);
                TimeSpan timeSpan = currentDate - virtualDate;
                // Elapsed time is rounded up to whole steps. Candidate 08:00, now 09:10, unit '2'
                // and cycle 30 give 1800-second steps and 4200 seconds elapsed; ceil(4200/1800) =
                // 3, so the new slot is 09:30.
                repeatSecond = (int)Math.Ceiling(timeSpan.TotalSeconds / repeatSecond) * repeatSecond;
                DateTime newTime = virtualDate.AddSeconds(repeatSecond);
                // The new slot is kept only if it stays on the same day and its time of day is not
                // after the end time of day; zero-padded HH:mm:ss strings compare correctly as
                // text. A rejected slot returns the past candidate, and the callers then move on
                // to a later candidate.
                if (newTime.ToString("yyyy-MM-dd") == virtualDate.ToString("yyyy-MM-dd") &&
                    newTime.ToString("HH:mm:ss").CompareTo(endDate.ToString("HH:mm:ss")) <= 0)
                {
                    virtualDate = newTime;
                }
            }

            return virtualDate;
        }

        /// <summary>
        /// 检察是否是本地IP地址。
        /// </summary>
        /// <param name="hostNameOrAddress"></param>
        /// <returns></returns>
        /// <remarks>一种是在工作站上启动中间层，
        /// 另一种是在不同机器上创建中间层的实例。这种情况下的代码性能会受到影响，
        /// 因为它在开销分布式的环境中运行。勿确保.NET Remoting Isn't Always the Best Approach, 
        /// http://msdn.microsoft.com/zh-cn/library/ms973857.aspx
        /// </remarks>
        public static bool IsLocalHost(string hostNameOrAddress)
        {
            // Null input throws here; blank input counts as local.
            hostNameOrAddress = hostNameOrAddress.Trim();
            // The cheap checks come first and need no DNS lookup: empty, 'localhost', the IPv4
            // loopback, or this machine's host name, compared without case.
            if (hostNameOrAddress == "" || hostNameOrAddress.ToLower() == "localhost" ||
                hostNameOrAddress == "127.0.0.1" ||
                 hostNameOrAddress.ToLower() == Dns.GetHostName().ToLower()) //你的机器IP相当于服务器的hostNameOrAddress IP 
            {
                return true;
            }

            try
            {
                // Otherwise both names are resolved, and any shared address means local.
                IPHostEntry serverIPAddress, loaclIpAddress;
                serverIPAddress = Dns.GetHostEntry(hostNameOrAddress);
                loaclIpAddress = Dns.GetHostEntry(Dns.GetHostName());

                StringBuilder ls = new StringBuilder();
                foreach (IPAddress a in loaclIpAddress.AddressList)
                {
                    ls.Append("|" + a.ToString());
                }
                foreach (IPAddress a in serverIPAddress.AddressList)
                {
                    if ((ls.ToString() + "|").Contains("|" + a.ToString() + "|"))//你的机器IP相当于服务器的hostNameOrAddress IP
                    {
                        return true;
                    }
                }

                return false;
            }
            catch
            {
                // Any resolution failure counts as not local.
                return false;
            } 
        }

        /// <summary>
        /// 检查相关名称是否包含[]或|符号
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool IsValidName(string name)
        {
            // Rejects null and blank names, and names containing square brackets, a pipe or the
            // full-width brackets 【 】.
            if (name == null || name.Trim() == "" || name.Contains("[")
                || name.Contains("]") || name.Contains("|")
                || name.Contains("【") || name.Contains("】")) //系统内置名称对映
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// 格式化字串中的特殊字符为XML兼容的标签
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string TagFormat(string str)
        {
            // Two exact marker strings map to the codes &20; and &21;, which TagParse resolves by
            // tag type. They are matched only as the whole input.
            if (str == "-->>'")
            {
                return "&20;";
            }
            else if (str == "-->>#")
            {
                return "&21;";
            } 

            
            // Otherwise eight characters ( ' " # [ ] ( ) , ) are replaced by the codes &2; to &9;,
            // and '&' itself is left as is. "f(a,'b')" becomes "f&7;a&9;&2;b&2;&8;".
            StringBuilder bDest = new StringBuilder(str);
 
            bDest=bDest.Replace("'", "&2;");  //单引号
            bDest=bDest.Replace("\"", "&3;");  //双引号
            bDest = bDest.Replace("#", "&4;");  //井号
            bDest = bDest.Replace("[", "&5;");  //中括号
            bDest = bDest.Replace("]", "&6;");  //中括号
            bDest = bDest.Replace("(", "&7;");  //括号
            bDest = bDest.Replace(")", "&8;");  //括号
            bDest = bDest.Replace(",", "&9;");  //逗号
            
            return bDest.ToString();
        }

        /// <summary>
        /// 将字串中XML标签解析为实际的字符
        /// </summary>
        /// <param name="str"></param>
        /// <param name="tagType"></param>
        /// <returns></returns>
        public static string TagParse(string str, TagType tagType)
        {
            // Text without both '&' and ';' cannot contain a code and is returned as is; null
            // input throws.
            if (str.Contains("&") == false || str.Contains(";") == false)
            {
                return str;
            }

            StringBuilder bDest = new StringBuilder(str);

            // &20; becomes a single quote, or is dropped for TagType.Number so that a numeric
            // value carries no quotes.
            if (str.Contains("&20;"))
            {
                if (tagType == TagType.Number)
                {
                    bDest = bDest.Replace("&20;", "");
                }
                else
                {
                    bDest = bDest.Replace("&20;", "'");  //单引号
                }
            }
            // &21; is dropped for Number, becomes '#' for DbExp, and becomes a single quote for
            // any other tag type.
            if (str.Contains("&21;"))
            {
                if (tagType == TagType.Number)
                {
                    bDest = bDest.Replace("&21;", "");
                }
                else if (tagType == TagType.DbExp)
                {
                    bDest = bDest.Replace("&21;", "#");  //#符号
                }
                else
                {
                    bDest = bDest.Replace("&21;", "'");  //单引号
                }
            }

            str = bDest.ToString();
            bool hasSingleQuote = false;
            bool hasDoubleQuote = false;
            // Quotes present at this point, including those just made from &20; or &21;, are
            // parked as &01; and &02; so they are not doubled below.
            if (str.Contains("'"))
            {
                bDest = bDest.Replace("'", "&01;");  //设置临时符，防止单引号的转换错误
                hasSingleQuote = true;
            }
            if (str.Contains("\""))
            {
                bDest = bDest.Replace("\"", "&02;");  //设置临时符，防止双引号的转换错误
                hasDoubleQuote = true;
            }

            // The codes are decoded back to their characters, the reverse of TagFormat.
            bDest = bDest.Replace("&2;", "'");  //单引号
            bDest = bDest.Replace("&3;", "\"");  //双引号
            bDest = bDest.Replace("&4;", "#");  //井号
            bDest = bDest.Replace("&5;", "[");  //中括号
            bDest = bDest.Replace("&6;", "]");  //中括号
            bDest = bDest.Replace("&7;", "(");  //括号
            bDest = bDest.Replace("&8;", ")");  //括号
            bDest = bDest.Replace("&9;", ",");  //逗号

            // When a literal quote was present, quotes decoded from &2; and &3; are doubled and
            // the parked ones restored. "&20;O&2;Brien&20;" as text gives "'O''Brien'"; doubling
            // happens only when hasSingleQuote or hasDoubleQuote was set.
            if (hasSingleQuote) bDest = bDest.Replace("'", "''").Replace("&01;", "'");  //恢复单引号
            if (hasDoubleQuote) bDest = bDest.Replace("\"", "\"\"").Replace("&02;", "\"");  //恢复双引号

            return bDest.ToString();
        }

        /// <summary>
        /// 比较数组中的数据是否完全相同
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <param name="sinkValue"></param>
        /// <returns></returns>
        public static bool IsEquals(object[] sourceValue, object[] sinkValue)
        {
            // If either array is null, both included, the arrays count as different.
            if (sourceValue == null || sinkValue == null)
            {
                return false;
            }

            int sourceLen = sourceValue.Length;
            if (sourceLen != sinkValue.Length)
            {
                return false;
            }

            for (int i = 0; i < sourceLen; i++)
            {
                // Positions where both values are null match, and one null makes them differ.
                // Otherwise the trimmed ToString texts are compared ignoring case, so 1 equals " 1
                // " and "ABC" equals "abc".
                if (sourceValue[i] != null || sinkValue[i] != null)     //任何一边值为null则比较
                {
                    if (sourceValue[i] == null || sinkValue[i] == null)
                    {
                        return false;
                    }
                    else if (sourceValue[i].ToString().Trim().Equals(sinkValue[i].ToString().Trim(),StringComparison.OrdinalIgnoreCase) == false)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 运行字串表达式（字串计算表达式），支持1=1表达式。
        /// </summary>
        /// <param name="exp"></param>
        public static object RunStrExp(string exp)
        {
            // An empty DataTable serves only as the evaluator, so the expression cannot refer to
            // columns.
            return RunStrExp(new DataTable(), exp);
        }

        /// <summary>
        /// 运行字串表达式（字串计算表达式），支持1=1表达式。
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="exp"></param>
        public static object RunStrExp(DataTable dataTable, string exp)
        {
            try
            {
                // DataTable.Compute evaluates the text with DataColumn expression syntax, so '1=1'
                // gives true and '2*3' gives 6; the empty filter means no row filter applies to
                // aggregates.
                object result = dataTable.Compute(exp, "");
                // A DBNull result is returned as null.
                if (result is System.DBNull)
                {
                    return null;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception whose message carries the expression
                // and the original message.
                throw new Exception("计算表达式 (" + exp + ") 出错:" + ex.Message);
            }
        }

        /// <summary>
        /// 获取处理器ID号。
        /// </summary>
        /// <returns></returns>
        public static string GetProcessorID()
        { 
            // Queries the WMI class Win32_Processor and returns the ProcessorId of the first
            // instance enumerated; any further processors are ignored. No instance gives an empty
            // string.
            ManagementClass mc=new ManagementClass("win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {   
                return mo["ProcessorId"].ToString();
            }

            return "";
        }

        /// <summary>
        /// 按指定点数解析字符串
        /// </summary>
        /// <param name="text">文本数据</param>
        /// <param name="len">显示长度</param> 
        /// <returns></returns>
        public static string[] GetLineText(string text, int len)
        {
            // Null text or a width below 1 returns null; empty text gives an empty array.
            if (text == null || len < 1)
            {
                return null;
            }
            char []chs =text.ToCharArray();
            int n = 0;
            StringBuilder st1 = new StringBuilder();
            st1.Append("");
            System.Collections.ArrayList result = new System.Collections.ArrayList(); 
            for (int i = 0; i < chs.Length; i++)
            {
                // Characters above code 127 count as two columns and ASCII characters as one,
                // approximating the width of CJK text in a fixed-width display.
                if (Convert.ToInt32(chs[i]) > 127)
                {
                    n += 2;
                }
                else n += 1;

                // A line is closed with the current character when the width reaches len exactly.
                if (n == len)
                {
                    st1.Append(chs[i].ToString());
                    result.Add(st1.ToString());
                    n = 0;
                    st1.Remove(0, st1.Length);
                    st1.Append("");
                }
                else if (n > len && st1.Length > 0)
                {
                    // When the current character overflows, the line is closed without it, and i--
                    // makes the loop take that character again as the start of the next line. With
                    // len 5 and 'ab中文c': a=1, b=2, 中=4, then 文=6 overflows, giving 'ab中'; then 文=2
                    // and c=3 ends the text, giving '文c'.
                    result.Add(st1.ToString());
                    n = 0;
                    st1.Remove(0, st1.Length);
                    st1.Append("");
                    i--;
                }
                else if (i == chs.Length - 1)
                {
                    // The last character closes the final partial line. A lone wide character
                    // wider than len is still emitted, because the overflow branch needs a
                    // non-empty buffer.
                    st1.Append(chs[i].ToString());
                    result.Add(st1.ToString());
                    n = 0;
                    st1.Remove(0, st1.Length);
                    st1.Append("");
                }
                else
                {
                    st1.Append(chs[i].ToString());
                }
            }
            chs = null;
            return (string[])result.ToArray(typeof(string));
        }

        /// <summary>
        /// 将两点拼接为一个矩形
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public static Rectangle PointToRectangle(Point p1, Point p2)
        { 
            int x1, x2, y1, y2;
            // Corners are normalised so width and height are never negative: (5,2) and (1,7) give
            // x 1, y 2, width 4, height 5.
            if (p1.X > p2.X)
            {
                x1 = p2.X;
                x2 = p1.X;
            }
            else
            {
                x1 = p1.X;
                x2 = p2.X;
            }

            if (p1.Y > p2.Y)
            {
                y1 = p2.Y;
                y2 = p1.Y;
            }
            else
            {
                y1 = p1.Y;
                y2 = p2.Y;
            }

            return new Rectangle(x1,y1,x2-x1,y2-y1);
        }

        /// <summary>
        /// 将用空格 & 分号分隔的字符串转换为SQL语句。
        /// </summary>
        /// <param name="field"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public static string ConvertToSearch(string field, string search)
        {
            // A null or empty search is returned unchanged.
            if (search == null || search == "")
            {
                return search;
            }

            // Single quotes are doubled because each term is placed inside a quoted SQL string.
            search = search.Replace("'", "''");

            if (search.Contains(" "))
            {
                // Runs of spaces collapse to one, so no empty terms are produced.
                search = string.Join(" ", search.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            }

            // Spaces and commas become AND and semicolons OR, with the field inserted as given.
            // For field Name and 'ab cd;ef' the result is "(Name LIKE '%ab' AND Name LIKE '%cd' OR
            // Name LIKE '%ef%')"; SQL evaluates AND before OR.
            search = search.Replace(" ", "' AND " + field + " LIKE '%"); //and
            search = search.Replace(",", "' AND " + field + " LIKE '%");
            search = search.Replace(";", "' OR " + field + " LIKE '%");
            search = "(" + field + " LIKE '%" + search + "%')";

            return search;
        }

        /// <summary>
        /// 去掉查询条件中的单引号
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ClearSC(string str)
        {
            if (str == null)
            {
                return str;
            } 

            // Single quotes are removed outright rather than escaped, so "it's" becomes "its".
            str = str.Replace("'", "");
             
            return str;
        }

        /// <summary>
        /// 根据IP获取地区信息。
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        /// <remarks>http://www.webxml.com.cn/zh_cn/ip_address_search.aspx</remarks>
        public static string getCountryCityByIp(string ip)
        {
            try
            {
                // The IPv4 loopback is answered locally with a fixed label, without a network
                // call.
                if (ip == "127.0.0.1")
                {
                    return "本机地址";
                }
                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                // The address is sent as the form field theIpAddress in ASCII, matching the form
                // content type set below.
                byte[] bytes = encoding.GetBytes("theIpAddress=" + ip);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://www.webxml.com.cn/WebServices/IpAddressSearchWebService.asmx/getCountryCityByIp");
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bytes.Length;
                System.IO.Stream requestStream = request.GetRequestStream();
                requestStream.Write(bytes, 0, bytes.Length);
                requestStream.Close();
                // GetResponse throws on HTTP errors, and the catch below turns that into an empty
                // string.
                HttpWebResponse WebReq = (HttpWebResponse)request.GetResponse();

                System.IO.StreamReader sr = new System.IO.StreamReader(WebReq.GetResponseStream(), Encoding.UTF8);
                string rs = sr.ReadToEnd();

                XmlDocument xd = new XmlDocument();
                xd.LoadXml(rs);
                // ChildNodes[1] is the root element when the response begins with an XML
                // declaration. Its first child must echo the requested address, and its second
                // child holds the location text.
                XmlNode xn = xd.ChildNodes[1];
                if (xn.ChildNodes[0].InnerText == ip)
                {
                    return xn.ChildNodes[1].InnerText;
                }
                return "";
            }
            catch
            {
                // Any failure, whether network or parsing, yields an empty string.
                return "";
            }
        }

        /// <summary>
        /// 将金额转换为汉字大写。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ConvertRmbToCH(decimal value)
        {
            decimal ff = 0;
            // ff only remembers the sign. The conversion works on the absolute value, and '负' is
            // prefixed at the end.
            if (value < 0)
            {
                ff = value;
                value = -value;
            }

            string integerPart = "";  //整数部分
            string afterPointPart = ""; //小数部分
            //金额数字处理(圆角分)
            NumberFormatInfo numFormat = new NumberFormatInfo();
            // Formatting as currency with no symbol, two decimals and groups of four digits gives
            // '1,2345.60' for 12345.6. The grouping matches the Chinese units 万 and 亿, which step
            // every four digits.
            numFormat.CurrencyDecimalDigits = 2;
            numFormat.CurrencySymbol = "";
            numFormat.CurrencyGroupSizes = new int[] { 4, 4, 4, 4 };
            numFormat.CurrencyGroupSeparator = ",";
            //numFormat，设置转换后的整数间分隔符与小数位数
            string RMB = value.ToString("c", numFormat);
            string tmpRMB = RMB.ToString();
            string[] tmpArray = tmpRMB.Split('.');
            //分离小数与整数
            tmpArray[0].ToCharArray();          //整数部分
             
            // The two decimal digits are the 角 digit and the 分 digit.
            char[] NumArray = tmpArray[1].ToCharArray();    //小数部分

            //整数部分转换
            if (System.Convert.ToDecimal(tmpArray[0].ToString()) == 0)
            {
                integerPart = "";
            }
            else
            {
                // Each four-digit group is spelled digit by digit: the digit (chineseChar), then
                // its place within the group (charValue: 个 十 百 千, counted from the right). After
                // the group comes its group unit (unitValue: 元 万 亿 兆). For '1,2345' this builds
                // '壹个万贰千叁百肆十伍个元'.
                string[] tmpIntegerArray = tmpArray[0].ToString().Split(',');
                int tmpArrayLen = tmpIntegerArray.Length;
                char[][] tmpArray2 = new char[tmpArrayLen][];
                for (int i = 0; i < tmpIntegerArray.Length; i++)
                {
                    tmpArray2[i] = tmpIntegerArray[i].ToCharArray();
                }

                for (int i = 0; i < tmpArrayLen; i++)
                {
                    for (int j = 0; j < tmpArray2[i].Length; j++)
                    {
                        integerPart += ((chineseChar)int.Parse(tmpArray2[i][j].ToString())).ToString();
                        integerPart += ((charValue)(tmpArray2[i].Length - j)).ToString();
                    }

                    integerPart += ((unitValue)(tmpArray2.Length - i)).ToString(); //加上位权
                }
            }
            //小数部分转换
            if (System.Convert.ToDecimal(tmpArray[1].ToString()) == 0 && System.Convert.ToDecimal(tmpArray[0].ToString()) != 0)
            {
                // A whole amount gets only '整' as its fraction. A zero amount still goes through
                // the loop below and ends as '零元'.
                afterPointPart = "整";
            }
            else
            {
                // Each decimal digit gets its unit 角 or 分, so '60' gives '陆角零分'.
                for (int i = 0; i < 2; i++)
                {
                    int j = int.Parse(NumArray[i].ToString());
                    afterPointPart += ((chineseChar)int.Parse(NumArray[i].ToString())).ToString();
                    afterPointPart += ((afterPoint)i).ToString();
                    //0角0分的处理
                    if (j == 0)
                    {
                        // After a zero digit, repeated 零 collapse and '零角零分' becomes '零元', which
                        // is how 0 converts to '零元'.
                        StringBuilder after = new StringBuilder(afterPointPart);
                        afterPointPart = after.Replace("零零", "零").ToString();
                        afterPointPart = after.Replace("零角零分", "零元").ToString();
                    }
                }
            }
            StringBuilder RMBin = new StringBuilder(integerPart);
            // The clean-up replacements run four times because one pass can create a new match for
            // an earlier rule. For 100, pass one turns '壹百零十零个元' into '壹百零十零元', then '壹百零十元', then
            // '壹百零元'; pass two gives '壹百元', so the total is '壹百元整'.
            for (int i = 0; i < 4; i++)
            {
                //特殊情况处理
                integerPart = RMBin.Replace("个", "").ToString();//去单位的个
                integerPart = RMBin.Replace("零元", "元").ToString();//
                integerPart = RMBin.Replace("零万", "万").ToString();
                integerPart = RMBin.Replace("亿万", "亿").ToString();
                integerPart = RMBin.Replace("零亿", "亿").ToString();
                integerPart = RMBin.Replace("零十", "零").ToString();
                integerPart = RMBin.Replace("零百", "零").ToString();
                integerPart = RMBin.Replace("零千", "零").ToString();
                integerPart = RMBin.Replace("零零", "零").ToString();
                integerPart = RMBin.Replace("零角零分", "整").ToString();
            }

            // The sign test uses ff, which stays 0 for non-negative input. 12345.6 ends as
            // '壹万贰千叁百肆十伍元陆角零分'.
            if (ff >= 0)
            {
                return integerPart + afterPointPart; //返回最终转换结果
            }
            else
            {
                return "负" + integerPart + afterPointPart; //返回最终转换结果
            }
        }

        /// <summary>
        /// 获取文件的小图标(16x16)。
        /// </summary>
        /// <param name="fileTypeName">文件地址，带文件名。</param>
        /// <returns></returns>
        public static Icon GetFileSmallIcon(string fileTypeName)
        {
            // Passes true to DllSrv.FileIcon for the small icon; the large variant below passes
            // false.
            return DllSrv.FileIcon(fileTypeName, true);
        }

        /// <summary>
        /// 获取文件的大图标(32x32)。
        /// </summary>
        /// <param name="fileTypeName"></param>
        /// <returns></returns>
        public static Icon GetFileLargeIcon(string fileTypeName)
        {
            return DllSrv.FileIcon(fileTypeName, false);
        }

        /// <summary>
        /// 将全角字符转换成半角字符。
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ToDBC(string input)
        {
            // Null input throws here.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // U+3000, the ideographic space, becomes an ASCII space.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Full-width forms U+FF01 to U+FF5E are shifted down by 0xFEE0 to ASCII 0x21 to
                // 0x7E, so full-width 'Ａ' (65313) becomes 'A' (65).
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// 格式为： 张三 zhangsan@mail.example 或 张三<zhangsan@mail.example>;李四<lisi@mail.example>;
        /// 格式为： 张三<zhangsan@mail.example>;李四<lisi@mail.example>;
        /// </summary>
        /// <param name="mailAddr"></param>
        /// <returns></returns>
        public static string FormatMailAddr(string mailAddr)
        {
            // The input goes through ParseMailAddr first, which normalises separators, brackets
            // and full-width characters and drops duplicate addresses.
            List<HashItem> list=ParseMailAddr(mailAddr);
            mailAddr = "";
            foreach (HashItem item in list)
            {
                  // An entry with a display name is written as 'name <address>' and a bare address
                  // as is, each followed by a comma; the last comma is trimmed below.
                  if (item.Text=="")
	             {
		            mailAddr = mailAddr + item.Value + ","; 
	             }
	              else
	             {
		            mailAddr = mailAddr + item.Text + " <" + item.Value + ">,"; 
	             }
            } 

            if (mailAddr.EndsWith(","))
            {
                mailAddr = mailAddr.Substring(0,mailAddr.Length-1);
            }

            return mailAddr;
        }

        /// <summary>
        /// 解析邮件地址，支持 张三 zhangsan@mail.example或张三<zhangsan@mail.example>;李四<lisi@mail.example>;
        /// </summary>
        /// <param name="mailAddr"></param>
        /// <returns></returns>
        public static List<HashItem> ParseMailAddr(string mailAddr)
        {
            // Full-width punctuation is made half-width first, so '；' and '＜' are handled like ';'
            // and '<'. Null input throws in ToDBC.
            mailAddr = ToDBC(mailAddr);
            // Semicolons become commas, and round or square brackets become angle brackets, so
            // every entry has one form before splitting.
            mailAddr = mailAddr.Replace(";", ",");
            mailAddr = mailAddr.Replace("(", "<");
            mailAddr = mailAddr.Replace("[", "<");
            mailAddr = mailAddr.Replace(")", ">");
            mailAddr = mailAddr.Replace("]", ">");
            List<HashItem> items = new List<HashItem>();
            List<string> exitsMailAddrs = new List<string>();

            string[] tempMailAddrs = mailAddr.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string[] subTempMailAddrs;
            foreach (string str in tempMailAddrs)
            {
                // Each entry is split on '<' and '>' with empty pieces removed. 'name<address>'
                // gives two parts (display name, address), a bare address gives one, and any other
                // count drops the entry.
                subTempMailAddrs = str.Split("<>".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (subTempMailAddrs.Length == 2)
                {
                    // Duplicates are detected by the exact trimmed address text, so the first
                    // occurrence and its display name are kept.
                    if (exitsMailAddrs.Contains(subTempMailAddrs[1].Trim()) == false)
                    {
                        exitsMailAddrs.Add(subTempMailAddrs[1].Trim());
                        items.Add(new HashItem(subTempMailAddrs[0].Trim(), subTempMailAddrs[1].Trim()));
                    }
                }
                else if (subTempMailAddrs.Length == 1)
                {
                    if (exitsMailAddrs.Contains(subTempMailAddrs[0].Trim()) == false)
                    {
                        exitsMailAddrs.Add(subTempMailAddrs[0].Trim());
                        items.Add(new HashItem("", subTempMailAddrs[0].Trim()));
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// 将字节转换为文件大小，3前显示3，有小数则加1.
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string FormatSizeToKB(int size)
        {
            // Sizes above 1024 bytes are rounded up to whole kilobytes, with the culture's group
            // separator: 1500 gives '2KB' and 3,000,000 gives '2,930KB'.
            if (size > 1024)
            {
                return Math.Ceiling((decimal)size / 1024).ToString("###,###,###KB");
            }
            else if (size > 0)
            {
                // From 1 to 1024 bytes the result is '1KB'; zero or negative sizes give an empty
                // string.
                return "1KB";
            }

            return "";
        }

        /// <summary>
        /// 将字节转换为文件大小，3前显示3，有小数则加1.
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string FormatSizeToKB(long size)
        {
            // The long overload has no special cases, so 0 formats as just 'KB' because '#' prints
            // no digit for zero.
            return Math.Ceiling((decimal)size / 1024).ToString("###,###,###KB");
        }

        /// <summary>
        /// 将邮件优先级转换成颜色。
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static Color ConvertFlagToColor(string flag)
        {
            // Any value other than '1' or '2', null included, falls back to black.
            if (flag == "1") //高优先级
            {
                return Color.Red;
            }
            else if (flag == "2") //低优先级
            {
                return Color.DarkOrange;
            }
            else
            {
                return Color.Black;
            }
        }

        /// <summary>
        /// 将邮件日期转换为说明。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertDateToName(DateTime date)
        {
            // Only the date part is compared. Weeks start on Sunday: subtracting DayOfWeek from
            // today gives this week's Sunday, and each earlier bucket steps back seven more days.
            if (date.Date == DateTime.Today)
            { 
                return "日期：当天"; 
            }
            else if (date.Date >= DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek))
            { 
                // On a Wednesday, dates from the preceding Sunday onward fall here, future dates
                // included.
                return "日期：本周"; 
            }
            else if (date.Date >= DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek - 7))
            { 
                return "日期：上周"; 
            }
            else if (date.Date >= DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek - 14))
            { 
                return "日期：两周以前"; 
            }
            else if (date.Date >= DateTime.Today.AddMonths(-1))
            { 
                // After the week buckets, anything within one calendar month before today counts
                // as last month; older dates are earlier.
                return "日期：上个月"; 
            }
            else
            { 
                return "日期：更早"; 
            } 
        }

        #region 3DES加密解密法则

        /// <summary>
        /// 利用3DES加密数据
        /// </summary>
        /// <param name="data">需进行加密的数据</param>
        /// <param name="key">密钥16或24位</param>
        /// <param name="iv">向量8位</param>
        /// <returns></returns>
        public static string Encryptor(string data, string key, string iv)
        {
            // The plaintext is read as UTF-8, and the key and IV as ASCII text. TripleDES accepts
            // a 16- or 24-byte key and an 8-byte IV; other lengths make the Key or IV setter
            // throw.
            byte[] cryptDatabuffer = System.Text.Encoding.UTF8.GetBytes(data);
            System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDES = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            byte[] tripleDesKey = System.Text.Encoding.ASCII.GetBytes(key);
            byte[] tripleDesIV = System.Text.Encoding.ASCII.GetBytes(iv);
            tripleDES.Key = tripleDesKey;
            tripleDES.IV = tripleDesIV;
            // The provider's defaults apply: CBC mode with PKCS7 padding. The ciphertext is
            // returned as Base64, and Decryptor needs the same key and IV strings.
            System.Security.Cryptography.ICryptoTransform desEncrypt = tripleDES.CreateEncryptor();
            byte[] resultBuffer = desEncrypt.TransformFinalBlock(cryptDatabuffer, 0, cryptDatabuffer.Length);
            string result = Convert.ToBase64String(resultBuffer);
            desEncrypt.Dispose();
            return result; //返回加密后的数据
        }

        /// <summary>
        /// 利用3DES解密数据
        /// </summary>
        /// <param name="data">需进行解密的数据</param>
        /// <param name="key">密钥16或24位</param>
        /// <param name="iv">向量8位</param>
        /// <returns></returns>
        public static string Decryptor(string data, string key, string iv)
        {
            // The input must be Base64 text as produced by Encryptor. A mismatched key or IV
            // usually fails padding removal with a CryptographicException, and the decrypted bytes
            // are read back as UTF-8.
            byte[] cryptDatabuffer = Convert.FromBase64String(data);
            System.Security.Cryptography.TripleDESCryptoServiceProvider tripleDES = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            byte[] tripleDesKey = System.Text.Encoding.ASCII.GetBytes(key);
            byte[] tripleDesIV = System.Text.Encoding.ASCII.GetBytes(iv);
            tripleDES.Key = tripleDesKey;
            tripleDES.IV = tripleDesIV;
            System.Security.Cryptography.ICryptoTransform desDecrypt = tripleDES.CreateDecryptor(tripleDES.Key, tripleDES.IV);
            byte[] resultBuffer = desDecrypt.TransformFinalBlock(cryptDatabuffer, 0, cryptDatabuffer.Length);
            string result = System.Text.Encoding.UTF8.GetString(resultBuffer);
            desDecrypt.Dispose();
            return result;    //返回解密后的数据
        }

        #endregion

        /// <summary>
        /// Checks an account in two stages: a POP3 login over a raw socket, then a real SMTP send
        /// through MailSend. Each stage throws an Exception whose message names the stage that
        /// failed.
        /// </summary>
        public static void MailVerify(string emaAccount, string emaType,
       string emaPop3Srv, int emaPop3Port, string emaPop3Tcp,
       string emaSmtpSrv, int emaSmtpPort, string emaSmtpTcp, string emaSmtpVer,
       string emaUser, string emaPwd)
        {
            // DllSrv.IsConnect is checked first, so a missing network fails with one clear message
            // instead of socket errors.
            if (DllSrv.IsConnect() == false)
            {
                throw new Exception("建立网络连接:无法连接到Internet或网络,请检查网络连接。");
            }

            #region Pop3
            System.Net.Sockets.TcpClient tcpClient = null;
            System.IO.Stream stream = null;
            System.IO.StreamReader streamReader = null;

            try
            {
                tcpClient = new System.Net.Sockets.TcpClient(emaPop3Srv, emaPop3Port);
                // A value of '1' wraps the socket in SslStream and authenticates the server
                // against its host name; any other value uses the plain socket stream.
                if (emaPop3Tcp == "1")  //连接加密
                {
                    System.Net.Security.SslStream sslStream = new SslStream(tcpClient.GetStream());
                    sslStream.AuthenticateAsClient(emaPop3Srv);
                    if (sslStream.IsAuthenticated == false)
                    {
                        throw new Exception("连接邮件服务器(POP3):SSL验证失败!");
                    }
                    stream = sslStream;
                }
                else
                {
                    stream = tcpClient.GetStream();
                }

                streamReader = new System.IO.StreamReader(stream);

                // A POP3 server sends its greeting first, so it must be read before any command. A
                // reply not starting with '+OK' is thrown with its own text.
                string result = streamReader.ReadLine();
                if (result.StartsWith("+OK") == false)
                {
                    throw new Exception(result);
                }
            }
            catch (Exception ex)
            {
                // If connecting fails, the resources are closed here, because the finally below
                // covers only the login stage.
                if (stream != null)
                {
                    stream.Close();
                }

                if (streamReader != null)
                {
                    streamReader.Close();
                }

                if (tcpClient != null)
                {
                    tcpClient.Close();
                }

                throw new Exception("查找接收邮件服务器(POP3):" + ex.Message);
            }


            try
            {
                // USER, then PASS, each followed by reading one reply line, keeps the POP3
                // request-reply order. A negative reply to either throws before QUIT is sent.
                string query = "USER " + emaUser + "\r\n";
                byte[] WriteBuffer = System.Text.Encoding.ASCII.GetBytes(query.ToCharArray());
                stream.Write(WriteBuffer, 0, WriteBuffer.Length);
                stream.Flush();
                string line = streamReader.ReadLine();
                if (line.StartsWith("+OK") == false)
                {
                    throw new Exception("用户错误");
                }

                query = "pass " + emaPwd + "\r\n";
                WriteBuffer = System.Text.Encoding.ASCII.GetBytes(query.ToCharArray());
                stream.Write(WriteBuffer, 0, WriteBuffer.Length);
                stream.Flush();
                line = streamReader.ReadLine();
                if (line.StartsWith("+OK") == false)
                {
                    throw new Exception("用户或密码错误");
                }

                // QUIT ends the session; its reply is not read.
                query = "quit \r\n";
                WriteBuffer = System.Text.Encoding.ASCII.GetBytes(query.ToCharArray());
                stream.Write(WriteBuffer, 0, WriteBuffer.Length);
                stream.Flush();
            }
            catch (Exception ex)
            {
                throw new Exception("验证接收邮件服务器(POP3):" + ex.Message);
            }
            finally
            {
                // This finally closes the stream, reader and client whether the login stage
                // succeeds or fails.
                if (stream != null)
                {
                    stream.Close();
                }

                if (streamReader != null)
                {
                    streamReader.Close();
                }

                if (tcpClient != null)
                {
                    tcpClient.Close();
                }
            }
            #endregion

            #region Smtp

            try
            {

                // The test message goes from the account to itself, as HTML with normal importance
                // and without attachments or extra headers. Success shows that the SMTP settings
                // and credentials work end to end.
                MailSend(emaAccount, emaAccount, "", "",
        "www.GARDAREX.example 邮件账户验证消息", "1",
        "这是在测试您的邮件帐户设置时，www.GARDAREX.example自动发送的电子邮件。", "3",
                null, null,
        emaType,
        emaUser, emaPwd, emaSmtpSrv, emaSmtpPort, emaSmtpTcp, emaSmtpVer, "0");
            }
            catch (Exception ex)
            {
                throw new Exception("验证发送邮件服务器(SMTP):" + ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// 发送邮件消息。
        /// </summary>
        /// <param name="mailFm"></param>
        /// <param name="mailTo"></param>
        /// <param name="mailCc"></param>
        /// <param name="mailBcc"></param>
        /// <param name="mailSubject"></param>
        /// <param name="mailHtml"></param>
        /// <param name="mailBody"></param>
        /// <param name="mailImp"></param>
        /// <param name="listAttas"></param>
        /// <param name="emaType"></param>
        /// <param name="emaUser"></param>
        /// <param name="emaPwd"></param>
        /// <param name="emaSmtpSrv"></param>
        /// <param name="emaSmtpPort"></param>
        /// <param name="emaSmtpTcp"></param>
        /// <param name="emaSmtpVer"></param>
        /// <param name="emaSmtpWay"></param>
        public static void MailSend(string mailFm, string mailTo, string mailCc, string mailBcc,
        string mailSubject, string mailHtml, string mailBody, string mailImp, List<string> listAttas, Hashtable hashHeads,
        string emaType,string emaUser, string emaPwd,
        string emaSmtpSrv, int emaSmtpPort, string emaSmtpTcp, string emaSmtpVer,string emaSmtpWay)
        {
            #region 发送邮件A

            // The first attempt uses the CDO-based System.Web.Mail API, configured through its
            // Fields dictionary. Exceptions thrown by the System.Net.Mail path in the catch below
            // reach the caller.
            try
            {
                System.Web.Mail.MailMessage mailMessage = new System.Web.Mail.MailMessage();
                mailMessage.From = mailFm;
                mailMessage.To = mailTo;
                mailMessage.Cc = mailCc;
                mailMessage.Bcc = mailBcc;
                mailMessage.Subject = mailSubject;
                mailMessage.Body = mailBody;
                // mailHtml '1' selects HTML and anything else plain text, the same rule as in the
                // fallback. The Importance header is Normal for mailImp '3' and High otherwise.
                mailMessage.BodyFormat = (mailHtml == "1" ? System.Web.Mail.MailFormat.Html : System.Web.Mail.MailFormat.Text);

                //发送邮件 ，
                mailMessage.Headers.Add("Importance", (mailImp == "3" ? "Normal" : "High"));
                mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/sendusing"] = 2; //2 表示指定邮件发送方式 通过端口 
                mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/sendemailaddress"] = mailFm; //发件人 
                mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/sendusername"] = emaUser;
                mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/sendpassword"] = emaPwd; //服务器密码 

                // emaSmtpVer '1' turns on basic SMTP authentication with the user name and
                // password above; otherwise no authentication is used.
                if (emaSmtpVer == "1")
                {
                    mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"] = 1;   //认证方式
                }
                else
                {
                    mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"] = 0;  
                }
                mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/languagecode"] = 2052;  //中文语言代码表示
                mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/smtpserver"] = emaSmtpSrv;   //服务器地址
                mailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/smtpport"] = emaSmtpPort; //端口 
                // SSL is requested only when emaSmtpTcp is '1'.
                if (emaSmtpTcp == "1")  //连接加密
                {
                    mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", "true");
                }

                //属性
                if (hashHeads != null)
                {
                    foreach (string key in hashHeads.Keys)
                    {
                        // Custom headers are added as given; the fallback path below also skips
                        // empty keys and values.
                        mailMessage.Headers.Add(key, hashHeads[key].ToString());
                    }
                }

                //附件
                if (listAttas != null)
                {
                    foreach (string attaFullFileName in listAttas)
                    {
                        // Attachments are file paths. A missing file throws, which also sends
                        // control to the fallback.
                        mailMessage.Attachments.Add(new System.Web.Mail.MailAttachment(attaFullFileName));
                    }
                }

                System.Web.Mail.SmtpMail.Send(mailMessage);  //发送邮件，失败时改用System.Net.Mail发送

            }
            catch
            {
                #region 发送邮件

                System.Net.Mail.MailMessage MyMail = new System.Net.Mail.MailMessage();

                //收件人
                if (string.IsNullOrEmpty(mailTo) == false)
                {
                    // Recipient strings are parsed into name and address pairs, so the 'name
                    // <address>;...' forms that ParseMailAddr handles are accepted. An address
                    // that MailAddress rejects throws to the caller.
                    List<HashItem> toItems = ParseMailAddr(mailTo);
                    foreach (HashItem item in toItems)
                    {
                        MyMail.To.Add(new MailAddress(item.Value, item.Text));
                    }
                }
                 
                //抄送
                if (string.IsNullOrEmpty(mailCc) == false)
                {
                    List<HashItem> ccItems = ParseMailAddr(mailCc);
                    foreach (HashItem item in ccItems)
                    {
                        MyMail.CC.Add(new MailAddress(item.Value, item.Text));
                    }
                } 

                //密送抄送
                if (string.IsNullOrEmpty(mailBcc) == false)
                {
                    List<HashItem> bccItems = ParseMailAddr(mailBcc);
                    foreach (HashItem item in bccItems)
                    {
                        MyMail.Bcc.Add(new MailAddress(item.Value, item.Text));
                    }
                }

                //发件人
                MyMail.From = new MailAddress(mailFm, null, System.Text.Encoding.UTF8);  
                // Line breaks are removed from the subject because System.Net.Mail rejects
                // subjects that contain them.
                mailSubject = mailSubject.Replace("\r"," ").Replace("\n"," ");
                MyMail.Subject = mailSubject;  //标题
                MyMail.SubjectEncoding = System.Text.Encoding.UTF8;  
                MyMail.Body = mailBody;  //邮件内容
                MyMail.BodyEncoding = System.Text.Encoding.UTF8; ;
                MyMail.IsBodyHtml = (mailHtml == "1" ? true : false); //格式是HTML才需要设置

                // Priority is High for '1' or '2' and Normal otherwise, so for '3' it matches the
                // first path.
                MyMail.Priority = (mailImp=="1" || mailImp=="2" ? MailPriority.High : MailPriority.Normal); //优先级是高和中还是低

                //附件
                if (listAttas != null)
                {
                    foreach (string attaFullFileName in listAttas)
                    {
                        MyMail.Attachments.Add(new System.Net.Mail.Attachment(attaFullFileName)); //邮件附 
                    }
                }

                //属性
                if (hashHeads != null)
                {
                    foreach (string key in hashHeads.Keys)
                    {
                        // Headers with an empty key or an empty value are skipped.
                        if (string.IsNullOrEmpty(key)==false && string.IsNullOrEmpty(hashHeads[key].ToString())==false)
                        {
                            MyMail.Headers.Add(key, hashHeads[key].ToString());
                        }
                    }
                }

                SmtpClient MySmtp = new SmtpClient();
                MySmtp.Host = emaSmtpSrv; //主机，如：MySmtp.Host = "smtp.163.com";
                MySmtp.Port = emaSmtpPort; //端口

                //认证
                if (emaSmtpVer == "1")
                {
                    // Credentials are set only when authentication is switched on with '1'.
                    MySmtp.Credentials = new NetworkCredential(emaUser, emaPwd);
                }

                //https 连接
                if (emaSmtpTcp == "1")  //连接加密
                {
                    MySmtp.EnableSsl = true; 
                }

                //投递方式：Network
                MySmtp.DeliveryMethod = SmtpDeliveryMethod.Network;

                //发送, 然后释放附件文件
                using (MyMail.Attachments)
                {
                    // Disposing the attachment collection after Send releases the attachment file
                    // handles, even when Send throws.
                    MySmtp.Send(MyMail);
                }
                //----------- 发送完成
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// 提取HTML格式的正文选取其中一定长度的字数并排除掉html等相关标签
        /// </summary>
        /// <param name="bodyHtml"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static string ExtractText(string bodyHtml, int maxLength)
        {
            // Text without both '<' and '>' is treated as plain and returned unchanged, so
            // maxLength is not applied to it; null throws.
            if (bodyHtml.Contains("<") == false || bodyHtml.Contains(">") == false)
            {
                return bodyHtml;
            }

            //过滤注释 
            bodyHtml = Regex.Replace(bodyHtml, "<!--[^-]*-->", string.Empty, RegexOptions.IgnoreCase);

            //过滤脚本  
            bodyHtml = Regex.Replace(bodyHtml, @"<style[^>]*?>.*?</style>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Script blocks, like the style blocks above and the noscript blocks below, are
            // removed with their content before the generic tag strip, so their code does not
            // remain as text. Singleline lets '.' cross line breaks.
            bodyHtml = Regex.Replace(bodyHtml, @"<script[^>]*?>.*?</script>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            //<noscript>在客户端脚本被禁用或者浏览器不支持客户端脚本时显示的文本。  
            bodyHtml = Regex.Replace(bodyHtml, "<noscript[^>]*?>.*?</noscript>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);

            //过滤标签  
            bodyHtml = Regex.Replace(bodyHtml, "<[\\s\\S]*?>", string.Empty, RegexOptions.IgnoreCase);

            //过滤回车  
            bodyHtml = bodyHtml.Replace("<br>", "");

            //过滤TAB编辑符  
            bodyHtml = bodyHtml.Replace("	", "");

            //过滤空格  
            bodyHtml = bodyHtml.Replace(" ", "");

            //过滤HTML编辑符  
            bodyHtml = bodyHtml.Replace("&nbsp;", "");

            //过滤残留的尖括号  
            bodyHtml = bodyHtml.Replace("<", "");
            // Stray angle brackets left after tag removal are dropped too. Because spaces were
            // removed above, '<p>a b</p>' becomes 'ab'.
            bodyHtml = bodyHtml.Replace(">", "");

            // A maxLength of 0 or less means no truncation; otherwise the first maxLength
            // characters are kept.
            if (maxLength > 0)
            {
                if (bodyHtml.Length > maxLength)
                {
                    return bodyHtml.Substring(0, maxLength); //截取字符  
                }
            }

            return bodyHtml;
        }


        /// <summary>  
        /// DataSet数据集导入Excel  
        /// </summary>  
        /// <param name="ds">数据集</param>  
        /// <param name="fileName">文件路径名</param>  
        public static void DataSetToExcel(DataSet ds,string fileName)
        {
            // Builds an HTML page with Office XML namespaces and workbook settings, which Excel
            // opens as a single-sheet workbook.
            StringBuilder sb = new StringBuilder();  

            sb.Append(" <html xmlns:o=\"urn:schemas-microsoft-com:office:office\" ");  
            sb.Append("xmlns:x=\"urn:schemas-microsoft-com:office:excel\" ");  
            sb.Append("xmlns=\"http://www.w3.org/TR/REC-html40\">");
            sb.Append(" <head> <meta http-equiv='Content-Type' content='text/html; charset=utf-8'>");  

            //样式  
            sb.Append(" <style>");
            // Class xl26 sets mso-number-format '@', so Excel keeps cell values as text, which
            // preserves leading zeros and long digit strings.
            sb.Append(".xl26"); 
            sb.Append(" {mso-style-parent:style0;");
            sb.Append(" font-family:\"Times New Roman\", serif;");
            sb.Append(" mso-font-charset:0;");
            sb.Append(" mso-number-format:\"@\";}");
            sb.Append(" </style>");
            //样式处理 
            sb.Append(" <xml>");//定义Excel表格的各参数 
            sb.Append(" <x:ExcelWorkbook>");
            sb.Append("  <x:ExcelWorksheets>");
            sb.Append("  <x:ExcelWorksheet>");
            sb.Append("    <x:Name>Sheet1</x:Name>");
            sb.Append("    <x:WorksheetOptions>"); 
            sb.Append("    <x:DefaultRowHeight>285 </x:DefaultRowHeight>");   
            sb.Append("    <x:Selected/>");
            sb.Append("    <x:Panes>");
            sb.Append("      <x:Pane>"); 
            sb.Append("      <x:Number>3 </x:Number>");
            sb.Append("      <x:ActiveCol>1 </x:ActiveCol>");
            sb.Append("      </x:Pane>");
            sb.Append("    </x:Panes>");
            sb.Append("    </x:WorksheetOptions>");
            sb.Append("  </x:ExcelWorksheet>");  
            sb.Append("  <x:WindowHeight>6750 </x:WindowHeight>"); 
            sb.Append("  <x:WindowWidth>10620 </x:WindowWidth>");  
            sb.Append("  <x:WindowTopX>480 </x:WindowTopX>");  
            sb.Append("  <x:WindowTopY>75 </x:WindowTopY>");
            sb.Append("  <x:ProtectStructure>False </x:ProtectStructure>");  
            sb.Append("  <x:ProtectWindows>False </x:ProtectWindows>"); 
            sb.Append(" </x:ExcelWorkbook>");  
            sb.Append(" </xml>");  
            sb.Append("");

            sb.Append(" </head> <body> <table align=\"center\" style='border-collapse:collapse;table-layout:fixed'> <tr>");

            // Only columns of the first table whose DataColumnSrv DisplayIndex is above zero are
            // exported, in the order of that index. Two columns with the same index make
            // SortedList.Add throw.
            SortedList<int, string> sort = new SortedList<int, string>();
            int index;
            foreach (DataColumn dc in ds.Tables[0].Columns)
            {
                index = new DataColumnSrv(dc).DisplayIndex;
                if (index > 0)
                {
                    sort.Add(index, dc.ColumnName);
                }
            }

            foreach (KeyValuePair<int, string> k in sort)
            {
                // Column captions, not column names, form the bold header row.
                sb.Append(" <td> <b>" + ds.Tables[0].Columns[k.Value].Caption + " </b> </td>");
            } 
            sb.Append(" </tr>");

            string temp;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                sb.Append(" <tr>");

                foreach (KeyValuePair<int, string> k in sort)
                {
                    temp = ds.Tables[0].Rows[i][ds.Tables[0].Columns[k.Value]].ToString();
                    // Each value passes through ExtractText with no length limit. Values
                    // containing both '<' and '>' lose their tags and all spaces; other values are
                    // written unchanged.
                    sb.Append(" <td class='xl26'>" + ExtractText(temp, 0) + " </td>");
                }
                sb.Append(" </tr>");
            }
            sb.Append(" </body> </html>");   
             
            // File.WriteAllText writes UTF-8, matching the charset in the meta tag, and overwrites
            // any existing file.
            File.WriteAllText(fileName, sb.ToString());
        }
         

        /// <summary>
        /// 验证字符串是否是标准的邮件地址
        /// </summary>
        /// <param name="mailAddr">待验证的字符串</param>
        /// <returns>true是，false否</returns>
        public static bool IsMailAddr(string mailAddr)
        {
            // Null input throws here.
            if (mailAddr.Contains("@") == false)
            {
                return false;
            }

            mailAddr=mailAddr.ToLower();
            string validChars = "abcdefghijklmnopqrstuvwxyz_-.0123456789";
            // Exactly one '@' is required, and the part after it needs a dot.
            string[] temps = mailAddr.Split("@".ToCharArray(),StringSplitOptions.None);
            if (temps.Length != 2 || temps[1].Contains(".") == false)
            {
                return false;
            }

            // Both parts may contain only ASCII letters (checked after lowercasing), digits, '_',
            // '-' and '.'.
            foreach (string temp in temps)
            {
                for (int i = 0; i < temp.Length; i++)
                {
                    if (validChars.Contains(temp[i].ToString()) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// ConvertRmbToCH uses these member names through ToString: index 0 is 角 (tenths) and index
        /// 1 is 分 (hundredths).
        /// </summary>
        private enum afterPoint
        {
            角 = 0,
            分 = 1,
        }

        /// <summary>
        /// Unit of a four-digit group, counted from the right: 1 is 元, 2 is 万, 3 is 亿, 4 is 兆.
        /// </summary>
        private enum unitValue
        {
            元 = 1,
            万 = 2,
            亿 = 3,
            兆 = 4,
        }

        /// <summary>
        /// Place of a digit inside its four-digit group, counted from the right; 个 is removed
        /// during clean-up.
        /// </summary>
        private enum charValue
        {
            个 = 1,
            十 = 2,
            百 = 3,
            千 = 4,
        }

        /// <summary>
        /// Formal Chinese numerals for the digits 0 to 9. Casting a digit to this enum and calling
        /// ToString yields its character.
        /// </summary>
        private enum chineseChar
        {
            零 = 0,
            壹 = 1,
            贰 = 2,
            叁 = 3,
            肆 = 4,
            伍 = 5,
            陆 = 6,
            柒 = 7,
            捌 = 8,
            玖 = 9,
        }
    }
}
