/*
 * Orders DataGridViewRow objects by several grid columns named in a sort string such as "Qty
 * DESC,Name". Columns are tried in order, each compared by the category CommonSrv.GetShortType
 * reports for the column's ValueType. The first nonzero result, multiplied by that column's
 * direction, decides; rows equal on every column compare as 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing.Design;

using GARDAREX.Common;

namespace GARDAREX.Win{
    public class MyDataGridViewMulCompare : System.Collections.IComparer
    {
        private string[] sortColumns;
        private int[] sortOrders;

        public MyDataGridViewMulCompare(string sortString)
        {
            // Empty comma parts are dropped. A part with two words is ascending only if the second
            // word is ASC in any letter case, otherwise descending; any other part takes its first
            // word as the column and sorts ascending. For "Qty DESC,Name" this gives columns Qty
            // and Name with orders -1 and 1.
            string[] sortColumnArr = sortString.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int len = sortColumnArr.Length;

            sortColumns=new string[len];
            sortOrders=new int[len];
            for (int i = 0; i < len; i++)
            {
                string[] tmpstr = sortColumnArr[i].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (tmpstr.Length == 2)
                {
                    sortColumns[i] = tmpstr[0];
                    if(tmpstr[1].Trim().ToUpper()=="ASC"){
                        sortOrders[i] = 1;
                    }else{
                        sortOrders[i] = -1;
                    }
                }
                else
                {
                    sortColumns[i]=tmpstr[0];
                    sortOrders[i] = 1;
                }
            }

        }

        public int Compare(object x, object y)
        {
            if (sortColumns.Length == 0 || sortColumns.Length != sortOrders.Length)
                return 0;

            DataGridViewRow dgvCell1 = (DataGridViewRow)x;
            DataGridViewRow dgvCell2 = (DataGridViewRow)y;
            if (dgvCell1 == null || dgvCell2 == null)
                return 0;

            int iLen = sortColumns.Length;
            int result2;
            for (int i = 0; i < iLen; i++) {
                string sColName=sortColumns[i];
                int orderNumID= sortOrders[i];
                // Columns missing from the first row's grid are skipped rather than failing.
                if (!dgvCell1.DataGridView.Columns.Contains(sColName)) continue;
                result2 = 0;
                try
                {
                    System.Type type1 = dgvCell1.DataGridView.Columns[sColName].ValueType;
                    object vl1= dgvCell1.Cells[sColName].Value;
                    object vl2 = dgvCell2.Cells[sColName].Value;

                    string shortType = CommonSrv.GetShortType(type1);
                    switch (shortType) { 
                        case "number":
                            // Any numeric type is converted to decimal; a null or DBNull value
                            // sorts before any number.
                            bool n1 = vl1 == null || vl1 is DBNull;
                            bool n2 = vl2 == null || vl2 is DBNull;
                            if (n1 || n2)
                                result2 = n1 == n2 ? 0 : (n1 ? -1 : 1);
                            else
                                result2 = decimal.Compare(Convert.ToDecimal(vl1), Convert.ToDecimal(vl2));
                            break;
                        case "datetime":
                            // A null or DBNull date makes the cast throw, and the catch turns that
                            // into 0, so the column counts as equal and the next column is tried.
                            result2 = DateTime.Compare((DateTime)vl1, (DateTime)vl2);
                            break;
                        default:
                            if (vl1 == null) vl1 = "";
                            if (vl2 == null) vl2 = "";
                            string s1=vl1.ToString();
                            string s2=vl2.ToString();
                            // string.Compare uses the current culture's rules; null cells compare
                            // as empty strings.
                            result2 = string.Compare(s1,s2);
                            break;

                    }
                }catch
                {
                    result2=0;
                }
                if (result2 == 0)
                    continue;

                // For Qty DESC, quantities 5 and 3 give 1, and 1 times -1 is -1, so the row with 5
                // sorts first.
                return result2 * orderNumID;
            }
            return 0;
        }
    }


}
