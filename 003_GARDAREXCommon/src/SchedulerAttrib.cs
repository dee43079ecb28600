using System;

namespace GARDAREX.Common
{
    /// <summary>
    /// Holds one report schedule: the date range it is in force, the daily time window, the report
    /// cycle and the repeat interval inside the window. Units are kept as code strings, as listed
    /// on each field.
    /// </summary>
    public class SchedulerAttrib
    {

        /// <summary>
        /// 生效起始日期 
        /// </summary>
        public DateTime BeginDate;
        /// <summary>
        /// 生效截至日期
        /// </summary>
        public DateTime EndDate;
        /// <summary>
        /// 每日开始时间
        /// </summary>
        public string BeginTime;
        /// <summary>
        /// 每日截至时间
        /// </summary>
        public string EndTime;
        /// <summary>
        /// 报告周期单位
        /// 1-日 2-周 3-月
        /// 不允许改变
        /// </summary>
        public string SchedulerUnit;
        /// <summary>
        /// 报告周期
        /// </summary>
        public int SchedulerCyc;
        /// <summary>
        /// 报告周期区间
        /// </summary>
        public string SchedulerArea;
        /// <summary>
        /// 生效区间时间间隔
        /// 1-天 2-小时 3-分钟
        /// </summary>
        public string RepeatUnit;
        /// <summary>
        /// 生效区间时间间隔
        /// </summary>
        public int RepeatCyc;

        public SchedulerAttrib()
        {
            //默认值
            this.BeginDate = System.DateTime.Now;
            // Both dates start at construction time, so a fresh schedule covers a single day until
            // the caller widens it.
            this.EndDate = System.DateTime.Now;
            this.BeginTime = "08:00:00";
            this.EndTime = "22:00:00";
            this.SchedulerUnit = "1";
            this.SchedulerCyc = 1;
            this.SchedulerArea = "";
            this.RepeatUnit = "1";
            // A repeat cycle of zero is the default, with the repeat unit set to days.
            this.RepeatCyc = 0;
        }

    }
}
