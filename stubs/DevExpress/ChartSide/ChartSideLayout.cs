// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): the panel and layout members
// only the chart and gauge user controls' designers set (border style, appearance, size constraints)
// and the label sizing to its text that they centre by.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple }
}

namespace DevExpress.XtraEditors
{
    public partial class LabelControl
    {
        /// <summary>The label fits its text, so its Width is the text's (the gauge labels are centred by it).</summary>
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public partial class PanelControl
    {
        private AppearanceObject appearance;

        /// <summary>Simple draws a one-pixel line; NoBorder none.</summary>
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? BorderStyles.Simple : BorderStyles.NoBorder; }
            set { base.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
        }

        /// <summary>Colours set here are applied to the panel.</summary>
        public AppearanceObject Appearance
        {
            get { return appearance ?? (appearance = new AppearanceObject(this)); }
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemProgressBar
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public partial class LayoutControlItem
    {
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }

        /// <summary>Custom constraints with equal Min and Max height: the row keeps its height.</summary>
        internal bool FixedHeight
        {
            get { return SizeConstraintsType == SizeConstraintsType.Custom && MinSize.Height > 0 && MinSize.Height == MaxSize.Height; }
        }
    }

    public partial class EmptySpaceItem
    {
        public bool AllowHotTrack { get; set; }
        public Size TextSize { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public partial class LayoutControl
    {
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>
        /// A control moved or resized from outside (the chart control sizes its chart itself) is
        /// put back in its item's place.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.SizeChanged += (s, a) => PerformLayout();
            e.Control.LocationChanged += (s, a) => PerformLayout();
        }
    }
}
