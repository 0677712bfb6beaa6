/*
 * Stand-in for DevExpress.Utils (and its Svg, Menu, Drawing and Behaviors namespaces): the enums, the
 * format info that the editors use to show their values, the appearance objects that the designers
 * fill in (held, and applied only where a stand-in control says so), image options, the SVG image
 * that the .resx files hold (a placeholder built from its bytes) and the mouse event args that carry
 * a Handled flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>How a value is turned into text: a .NET format string, bare ("n2") or composite ("{0:N2}").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        internal bool IsEmpty
        {
            get { return FormatType == FormatType.None || string.IsNullOrEmpty(FormatString); }
        }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (IsEmpty)
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            return Format(FormatString, value);
        }

        /// <summary>Formats a value with a bare or composite format string.</summary>
        public static string Format(string format, object value)
        {
            try
            {
                if (format.Contains("{"))
                    return string.Format(CultureInfo.CurrentCulture, format, value);
                return string.Format(CultureInfo.CurrentCulture, "{0:" + format + "}", value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Colours and font the designers set; a control that applies them listens to Changed.</summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;

        internal event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>The images of a button, bar item or form (held; the .resx placeholders are blank).</summary>
    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>Mouse event args with a Handled flag, as a DevExpress control raises them.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }

        /// <summary>The args themselves where they are DXMouseEventArgs, else a copy to mark.</summary>
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// Stand-in for a DevExpress SVG image: keeps the bytes it was made from (the .resx files hold it
    /// as a byte array read through SvgImageConverter) and draws nothing.
    /// </summary>
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage(byte[] data)
        {
            Data = data ?? new byte[0];
        }

        public byte[] Data { get; }
    }

    /// <summary>Makes an SvgImage from the byte array stored in a .resx file.</summary>
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            byte[] bytes = value as byte[];
            return bytes != null ? new SvgImage(bytes) : base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(byte[]) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(byte[]) && value is SvgImage)
                return ((SvgImage)value).Data;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What a control's MenuManager holds: a BarManager or a RibbonControl.</summary>
    public interface IDXMenuManager
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Imported by a screen without use; a public type is needed for the namespace to exist.</summary>
    public static class NamespaceAnchor
    {
    }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Stand-in for the behaviour manager that a form's designer creates; it holds no behaviours.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
