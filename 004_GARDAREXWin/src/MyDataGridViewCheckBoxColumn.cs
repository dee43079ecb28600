using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARDAREX.Win
{
    /// <summary>
    /// 常用网格中的复选列：字段值按 TrueValue/FalseValue 显示为勾选与否，勾选结果也按它们写回
    /// </summary>
    public class MyDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public MyDataGridViewCheckBoxColumn()
        {
            // Mono's check cell ticks only a bool value and stores the tick as "True"/"False"
            if (Type.GetType("Mono.Runtime") != null) CellTemplate = new MonoCell();
        }

        /// <summary>A check cell that reads TrueValue and FalseValue as ticked and unticked, and stores a tick as them.</summary>
        private class MonoCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                object value = base.GetValue(rowIndex);
                return value == null ? null : value.Equals(TrueValue) ? true : value.Equals(FalseValue) ? (object)false : value;
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                if (formattedValue is bool && TrueValue != null) return (bool)formattedValue ? TrueValue : FalseValue;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}
