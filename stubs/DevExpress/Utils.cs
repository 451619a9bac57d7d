// Stand-in for DevExpress.Utils and DevExpress.Data: appearance and format settings, accepted and
// (but for display formats) ignored.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum DefaultBoolean { Default, True, False }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        /// <summary>The value as the format string shows it: "{0:N2}" and "n2" both give 1,234.50.</summary>
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            return string.Format(FormatString.Contains("{0") ? FormatString : "{0:" + FormatString + "}", value);
        }

        /// <summary>The format for a .NET format item: "{0:N2}" gives "N2".</summary>
        public string NetFormat => FormatString != null && FormatString.StartsWith("{0:") ? FormatString.Substring(3).TrimEnd('}') : FormatString;
    }

    /// <summary>Component base for the non-visual parts the designer initialises.</summary>
    public class InitComponent : Component, ISupportInitialize
    {
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
