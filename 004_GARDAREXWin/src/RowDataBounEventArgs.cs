/*
 * Carries a row, its index and a cancel flag to RowDataBound handlers.
 */
using System;
using System.Data;

namespace GARDAREX.Win
{
    public class RowDataBounEventArgs : EventArgs
    {
        public DataRow DataRow;
        public int RowIndex;
        public bool Cancel;

        public RowDataBounEventArgs()
        {
        }
    }
}
