/*
 * Stand-in for the DevExpress.XtraEditors containers and simple controls (XtraUserControl, XtraForm,
 * PanelControl, GroupControl, LabelControl, SimpleButton, SeparatorControl, XtraScrollableControl,
 * SplitContainerControl, XtraOpenFileDialog), the format-rule descriptions a grid holds, and
 * DevExpress.XtraTab and DevExpress.XtraWaitForm. Each is the WinForms control of the same use; the
 * DevExpress-only settings that the designers set (appearances, border styles) are held.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }

    public class XtraForm : Form
    {
        /// <summary>The form's icon image (held).</summary>
        public ImageOptions IconOptions { get; } = new ImageOptions();

        /// <summary>
        /// Under Mono a dialog that disposes itself inside its own modal loop (Dispose(); Close();
        /// in a Close button's handler) never ends that loop, and its owner stays disabled; such a
        /// dialog ends its loop as cancelled and is disposed once the loop is over.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible)
            {
                EventHandler disposeLater = null;
                disposeLater = (s, e) =>
                {
                    if (!Modal)
                    {
                        Application.Idle -= disposeLater;
                        base.Dispose(true);
                    }
                };
                Application.Idle += disposeLater;
                if (DialogResult == DialogResult.None)
                    DialogResult = DialogResult.Cancel;
                return;
            }
            base.Dispose(disposing);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with a caption (Text) over its contents.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A label that sizes itself to its text; Appearance's font and colour are applied.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null)
                    Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty)
                    ForeColor = Appearance.ForeColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        private static ToolTip tips;
        private string toolTip = string.Empty;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; }

        /// <summary>The text shown as the pointer rests on the button.</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? string.Empty;
                if (tips == null)
                    tips = new ToolTip();
                tips.SetToolTip(this, toolTip);
            }
        }
    }

    /// <summary>A button's image: shown beside its text.</summary>
    public class SimpleButtonImageOptions
    {
        private readonly Button owner;

        internal SimpleButtonImageOptions(Button owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return owner.Image; }
            set
            {
                owner.Image = value;
                owner.ImageAlign = ContentAlignment.MiddleLeft;
                owner.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }

    }

    /// <summary>A horizontal line across the middle of its bounds.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            int y = area.Top + area.Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, area.Left, y, area.Right, y);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel that scrolls its contents.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    public enum SplitPanelVisibility
    {
        Both,
        Panel1,
        Panel2
    }

    public enum SplitFixedPanel
    {
        None,
        Panel1,
        Panel2
    }

    /// <summary>
    /// Two panels side by side with a splitter. SplitterPosition is the width of the fixed panel (the
    /// distance from the right edge where Panel2 is fixed); PanelVisibility shows one or both panels.
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility panelVisibility;
        private int splitterPosition = 100;
        private readonly bool constructed;

        public SplitContainerControl()
        {
            constructed = true;
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2
                    : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : System.Windows.Forms.FixedPanel.None;
                ApplySplitterPosition();
            }
        }

        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                splitterPosition = value;
                ApplySplitterPosition();
            }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }

        private void ApplySplitterPosition()
        {
            if (!constructed)
                return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterWidth - splitterPosition : splitterPosition;
            if (distance >= Panel1MinSize && distance <= total - SplitterWidth - Panel2MinSize && distance != SplitterDistance)
                SplitterDistance = distance;
        }

        public new void BeginInit()
        {
        }

        public new void EndInit()
        {
        }
    }

    /// <summary>The open-file dialog; FileName is the file chosen (empty where the user cancels).</summary>
    public class XtraOpenFileDialog : Component
    {
        public XtraOpenFileDialog()
        {
        }

        public XtraOpenFileDialog(IContainer container)
        {
            container?.Add(this);
        }

        public string FileName { get; set; } = string.Empty;

        /// <summary>The chosen file's name without its folder.</summary>
        public string SafeFileName
        {
            get { return System.IO.Path.GetFileName(FileName); }
        }

        public DialogResult ShowDialog()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                DialogResult result = dialog.ShowDialog();
                FileName = result == DialogResult.OK ? dialog.FileName : string.Empty;
                return result;
            }
        }
    }

    public enum FormatCondition
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression
    }

    /// <summary>The rule of a grid's format rule; a grid reads it to colour rows.</summary>
    public abstract class FormatConditionRuleBase
    {
    }

    public abstract class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; } = string.Empty;
    }

    /// <summary>A rule that applies its appearance where the expression (e.g. "[Paid] = True") holds.</summary>
    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public string Expression { get; set; } = string.Empty;
    }

    /// <summary>A rule that applies its appearance where the column's value compares with Value1 as Condition says.</summary>
    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A tab control whose pages may be hidden (PageVisible) and whose tab headers may be hidden.
    /// SelectedTabPageIndex counts the hidden pages too; a hidden page chosen is shown selected once
    /// it is made visible.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        private XtraTabPage pendingPage;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { Choose(value); }
        }

        public int SelectedTabPageIndex
        {
            get { return allPages.IndexOf(SelectedTabPage); }
            set { Choose(value >= 0 && value < allPages.Count ? allPages[value] : null); }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    base.Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
            }
        }

        private void Choose(XtraTabPage page)
        {
            if (page != null && TabPages.Contains(page))
            {
                pendingPage = null;
                SelectedTab = page;
            }
            else
            {
                pendingPage = page;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page == null)
                return;
            if (!allPages.Contains(page))
                allPages.Add(page);
            if (page == pendingPage)
                Choose(page);
        }

        internal void HidePage(XtraTabPage page)
        {
            TabPages.Remove(page);
        }

        /// <summary>Puts a hidden page back among the visible ones, in its place in the page order.</summary>
        internal void ShowPage(XtraTabPage page)
        {
            int index = 0;
            foreach (XtraTabPage other in allPages)
            {
                if (other == page)
                    break;
                if (TabPages.Contains(other))
                    index++;
            }
            TabPages.Insert(index, page);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A tab page; setting PageVisible to false takes its tab out of the control until set back.</summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private XtraTabControl owner;

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (value == pageVisible)
                    return;
                pageVisible = value;
                if (!value && Parent is XtraTabControl)
                {
                    owner = (XtraTabControl)Parent;
                    owner.HidePage(this);
                }
                else if (value && owner != null)
                {
                    owner.ShowPage(this);
                    owner = null;
                }
            }
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A "please wait" panel: draws its Caption and Description over its back colour.</summary>
    public class ProgressPanel : Control
    {
        private string caption = "Please Wait";
        private string description = "Loading ...";

        public ProgressPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Size = new Size(246, 66);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool ShowCaption { get; set; } = true;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Invalidate(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value ?? string.Empty; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance.Options.UseBackColor)
                e.Graphics.Clear(Appearance.BackColor);
            string text = (ShowCaption ? Caption + Environment.NewLine : string.Empty) + Description;
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
