// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): DevExpress.Utils helpers
// (display formats, appearance) the program's forms use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True
    }

    /// <summary>How an editor shows its value: a composite format such as "{0} F", or a plain one such as "n2".</summary>
    public partial class FormatInfo
    {
        string formatString = string.Empty;

        public event EventHandler Changed;

        public string FormatString
        {
            get { return formatString; }
            set
            {
                if (formatString == value)
                    return;
                formatString = value ?? string.Empty;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Format(object value)
        {
            if (value == null)
                return string.Empty;
            if (formatString.Length == 0)
                return Convert.ToString(value);
            if (formatString.Contains("{"))
                return string.Format(formatString, value);
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(formatString, null) : Convert.ToString(value);
        }
    }

    /// <summary>Font and colours of a control; values set here are applied to the owning control.</summary>
    public partial class AppearanceObject
    {
        readonly Control owner;
        Font font;
        Color foreColor, backColor;

        public AppearanceObject() { }

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Font Font
        {
            get { return font ?? owner?.Font; }
            set { font = value; if (owner != null) owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (owner != null) owner.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = true; if (owner != null) owner.BackColor = value; }
        }

        public Color BorderColor { get; set; }
    }

    public partial class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
    }
}
