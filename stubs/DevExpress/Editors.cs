/*
 * Stand-in for the DevExpress.XtraEditors data editors, built on WinForms controls: TextEdit (and
 * MemoEdit, ButtonEdit), the drop-down editors DateEdit, ComboBoxEdit and LookUpEdit (their lists and
 * calendar open in a ToolStripDropDown), SpinEdit, CheckEdit, RadioGroup, ProgressBarControl and
 * ListBoxControl. What the user types or picks comes back through EditValue (and Text, DateTime,
 * Checked, SelectedIndex); EditValueChanged fires when the user changes the value and when code sets
 * it, so WinForms data bindings on "EditValue" follow both ways. A numeric mask makes typed text come
 * back as a number of the type EditValue held (decimal if none); a RegEx mask takes only keys that
 * keep the text a start of a match, and the editor can't be left with a typed text that isn't a
 * whole match; the display and edit formats are applied when the editor shows its value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout
    {
        Default,
        Columns,
        Flow
    }

    /// <summary>The base of the editors: holds EditValue and the editor's Properties.</summary>
    public class BaseEdit : Control
    {
        private object editValue;
        private readonly RepositoryItem properties;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            Size = new Size(100, 20);
            // An empty editor writes null back to its data source, as .NET does for a nullable
            // property (Mono writes DBNull, which fails and so cancels the editor's validation).
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding binding && binding.DataSourceNullValue is DBNull)
                    binding.DataSourceNullValue = null;
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        /// <summary>Stores a new value, shows it where show is set, and raises EditValueChanged.</summary>
        protected void SetEditValue(object value, bool show)
        {
            if (value is DBNull)
                value = null;
            if (Equals(editValue, value))
                return;
            editValue = value;
            if (show)
                ShowValue();
            OnEditValueChanged();
        }

        protected virtual void ShowValue()
        {
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnPropertiesChanged()
        {
            ShowValue();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        /// <summary>Lets a click on an inner control count as a click on the editor.</summary>
        internal void ForwardClick(object sender, EventArgs e)
        {
            OnClick(e);
        }
    }

    /// <summary>A one-line text editor over a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox();
        private bool showing;
        private bool nullShown;
        private bool typed;
        private int typedLength;
        private string shownText = string.Empty;

        public TextEdit()
        {
            Box.Dock = DockStyle.Fill;
            Box.TextChanged += Box_TextChanged;
            Box.Enter += (s, e) => ShowText(true);
            Box.Leave += (s, e) => { CommitText(); ShowText(false); };
            Box.Validating += (s, e) => CommitText();
            Box.KeyPress += Box_KeyPress;
            Box.KeyDown += (s, e) => OnBoxKeyDown(e);
            Box.Click += ForwardClick;
            Box.DragOver += Box_DragOver;
            Box.DragDrop += (s, e) => Text = (string)e.Data.GetData(DataFormats.Text);
            Controls.Add(Box);
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        /// <summary>The text shown; setting it edits the value as typing would.</summary>
        public override string Text
        {
            get { return nullShown ? string.Empty : Box.Text; }
            set { Box.Text = value ?? string.Empty; }
        }

        /// <summary>Where set, text dragged onto the editor replaces its text.</summary>
        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                Box.AllowDrop = value;
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        private void Box_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.Text) || Properties.ReadOnly)
                e.Effect = DragDropEffects.None;
            else
                e.Effect = (e.AllowedEffect & DragDropEffects.Copy) != 0 ? DragDropEffects.Copy : e.AllowedEffect & DragDropEffects.Move;
        }

        protected override void ShowValue()
        {
            typed = false;
            ShowText(Box.Focused);
        }

        protected override void OnPropertiesChanged()
        {
            RepositoryItemTextEdit p = Properties;
            Box.ReadOnly = p.ReadOnly || IsTextLocked;
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.PasswordChar = p.PasswordChar;
            Box.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (p.ReadOnly && p.AppearanceReadOnly.Options.UseBackColor)
                Box.BackColor = p.AppearanceReadOnly.BackColor;
            else if (p.Appearance.Options.UseBackColor)
                Box.BackColor = p.Appearance.BackColor;
            else
                Box.BackColor = SystemColors.Window;
            base.OnPropertiesChanged();
        }

        /// <summary>True where the text box only shows the value (a drop-down pick without typing).</summary>
        protected virtual bool IsTextLocked
        {
            get { return false; }
        }

        /// <summary>The text for a value: the edit format while focused, else the display format.</summary>
        protected virtual string GetDisplayText(object value, bool editing)
        {
            if (value == null)
                return string.Empty;
            RepositoryItemTextEdit p = Properties;
            FormatInfo format = editing ? p.EditFormat : p.DisplayFormat;
            if (!format.IsEmpty)
                return format.GetDisplayText(value);
            if (IsNumericOrDateMask && p.Mask.EditMask.Length > 0 && value is IFormattable)
                return FormatInfo.Format(p.Mask.EditMask, value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private bool IsNumericOrDateMask
        {
            get
            {
                MaskType t = Properties.Mask.MaskType;
                return t == MaskType.Numeric || t == MaskType.DateTime;
            }
        }

        /// <summary>The value for typed text: a number under a numeric mask, a date under a date mask, else the text.</summary>
        protected virtual object ParseText(string text)
        {
            MaskType mask = Properties.Mask.MaskType;
            if (mask == MaskType.Numeric)
            {
                decimal number = 0m;
                if (text.Trim().Length > 0 && !decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                    return EditValue;
                return ToNumberLike(number, EditValue);
            }
            if (mask == MaskType.DateTime)
            {
                DateTime date;
                if (text.Trim().Length == 0)
                    return null;
                return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? date : EditValue;
            }
            return text;
        }

        /// <summary>A number as the numeric type that the old value had, or decimal.</summary>
        internal static object ToNumberLike(decimal number, object like)
        {
            if (like is double || like is float || like is int || like is long || like is short || like is byte)
                return Convert.ChangeType(number, like.GetType(), CultureInfo.InvariantCulture);
            return number;
        }

        /// <summary>Called as the user types: the value follows the text (a lookup searches instead).</summary>
        protected virtual void OnTextTyped(string text, bool grew)
        {
            SetEditValue(ParseText(text), false);
        }

        /// <summary>Called as the user leaves the editor or it is validated (a date parses its text here).</summary>
        protected virtual void CommitText()
        {
        }

        protected virtual void OnBoxKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CommitText();
        }

        /// <summary>Puts the text for EditValue in the box, or the null text where there is no value.</summary>
        protected void ShowText(bool editing)
        {
            string before = Text;
            string text = GetDisplayText(EditValue, editing);
            nullShown = EditValue == null && !editing && Properties.NullText.Length > 0;
            showing = true;
            Box.ForeColor = nullShown ? SystemColors.GrayText : SystemColors.WindowText;
            Box.Text = nullShown ? Properties.NullText : text;
            shownText = Box.Text;
            typedLength = Box.TextLength;
            showing = false;
            if (Text != before)
                OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Replaces the typed text with a longer match, the added part selected.</summary>
        protected void CompleteText(string text, int typed)
        {
            showing = true;
            Box.Text = text;
            Box.Select(typed, text.Length - typed);
            shownText = text;
            showing = false;
        }

        /// <summary>True once the user has changed the text that the editor last showed.</summary>
        protected bool TextWasTyped
        {
            get { return Box.Text != shownText; }
        }

        /// <summary>
        /// A typed text that its RegEx mask doesn't match cancels the validation before the editor's
        /// Validating is raised, so that its bindings don't take the text.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (typed && !Properties.Mask.Allows(Box.Text, true))
            {
                e.Cancel = true;
                return;
            }
            base.OnValidating(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Box.Focus();
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (showing)
                return;
            nullShown = false;
            typed = true;
            Box.ForeColor = SystemColors.WindowText;
            bool grew = Box.TextLength > typedLength;
            typedLength = Box.TextLength;
            OnTextTyped(Box.Text, grew);
            OnTextChanged(EventArgs.Empty);
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Properties.Mask.MaskType == MaskType.RegEx && !char.IsControl(e.KeyChar))
                e.Handled = !Properties.Mask.Allows(Box.Text.Remove(Box.SelectionStart, Box.SelectionLength).Insert(Box.SelectionStart, e.KeyChar.ToString()), false);
            if (Properties.Mask.MaskType != MaskType.Numeric || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            NumberFormatInfo nf = NumberFormatInfo.CurrentInfo;
            string allowed = nf.NumberDecimalSeparator + nf.NumberGroupSeparator + nf.NegativeSign + ".";
            if (allowed.IndexOf(e.KeyChar) < 0)
                e.Handled = true;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }
    }

    /// <summary>A text editor with buttons at its right; pressing one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> buttonViews = new List<Button>();
        private readonly List<EditorButton> shownButtons = new List<EditorButton>();

        public ButtonEdit()
        {
            OnPropertiesChanged();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        /// <summary>True where a drop-down button is shown even if the designer added none.</summary>
        protected virtual bool NeedsDropButton
        {
            get { return false; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            List<EditorButton> wanted = new List<EditorButton>();
            wanted.AddRange(Properties.Buttons);
            if (NeedsDropButton && !wanted.Exists(b => b.Kind == ButtonPredefines.Combo))
                wanted.Insert(0, shownButtons.Find(b => b.Kind == ButtonPredefines.Combo) ?? new EditorButton(ButtonPredefines.Combo));
            if (wanted.Count == shownButtons.Count && wanted.TrueForAll(b => shownButtons.Contains(b)))
                return;
            foreach (Button view in buttonViews)
            {
                Controls.Remove(view);
                view.Dispose();
            }
            buttonViews.Clear();
            shownButtons.Clear();
            shownButtons.AddRange(wanted);
            foreach (EditorButton b in wanted)
            {
                Button view = new Button
                {
                    Dock = DockStyle.Right,
                    Width = 16,
                    TabStop = false
                };
                string glyph = GlyphText(b);
                view.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, glyph, view.Font, view.ClientRectangle, view.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                EditorButton pressed = b;
                view.Click += (s, e) => OnEditorButtonClick(pressed);
                buttonViews.Add(view);
                Controls.Add(view);
            }
        }

        private static string GlyphText(EditorButton b)
        {
            switch (b.Kind)
            {
                case ButtonPredefines.Combo:
                    return "\u25BE";
                case ButtonPredefines.Clear:
                    return "\u00D7";
                default:
                    return "\u2026";
            }
        }

        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>A button editor whose drop-down button (or F4, or a click where typing is off) opens a popup.</summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown popup;
        private ToolStripDropDown lastPopup;
        private PopupCloseMode closeMode;

        public PopupBaseEdit()
        {
            Box.Click += (s, e) =>
            {
                if (IsTextLocked && Properties.ShowDropDown != ShowDropDown.Never)
                    ShowPopup();
            };
        }

        public event ClosedEventHandler Closed;

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        protected override bool NeedsDropButton
        {
            get { return true; }
        }

        protected override bool IsTextLocked
        {
            get { return Properties.TextEditStyle != TextEditStyles.Standard; }
        }

        public void ShowPopup()
        {
            if (popup != null || Properties.ReadOnly || !Enabled)
                return;
            CommitText();
            Control content = CreatePopupContent();
            ToolStripControlHost host = new ToolStripControlHost(content)
            {
                AutoSize = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty,
                Size = GetPopupSize(content)
            };
            // The host would give the content the tool strip's font; lists keep the editor's. (Under Mono a
            // month calendar whose font is set again draws no days, so it is left as it is.)
            if (!(content is MonthCalendar))
                host.Font = content.Font;
            lastPopup?.Dispose();
            popup = lastPopup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(host);
            closeMode = PopupCloseMode.Cancel;
            popup.Closed += Popup_Closed;
            popup.Show(this, new Point(0, Height));
            content.Focus();
        }

        /// <summary>Closes the popup as the user's pick would (Closed with CloseMode Normal).</summary>
        public void ClosePopup()
        {
            ClosePopup(PopupCloseMode.Normal);
        }

        protected void ClosePopup(PopupCloseMode mode)
        {
            closeMode = mode;
            popup?.Close();
        }

        /// <summary>The control shown in the popup (a list or a calendar), in the editor's font.</summary>
        protected abstract Control CreatePopupContent();

        protected virtual Size GetPopupSize(Control content)
        {
            return content.Size;
        }

        /// <summary>
        /// Makes a click, or Enter, on the list's selected row set EditValue to that row's value
        /// and close the popup.
        /// </summary>
        protected ListBox PickFrom(ListBox list, Func<int, object> valueAt)
        {
            Action pick = () =>
            {
                if (list.SelectedIndex >= 0)
                {
                    EditValue = valueAt(list.SelectedIndex);
                    ClosePopup(PopupCloseMode.Normal);
                }
            };
            list.MouseClick += (s, e) => pick();
            WatchPopupKeys(list, pick);
            return list;
        }

        /// <summary>Closes the popup on Escape (cancel) and picks on Enter.</summary>
        protected void WatchPopupKeys(Control content, Action pick)
        {
            content.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    ClosePopup(PopupCloseMode.Cancel);
                else if (e.KeyCode == Keys.Enter)
                    pick();
            };
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo)
                ShowPopup();
            base.OnEditorButtonClick(button);
        }

        protected override void OnBoxKeyDown(KeyEventArgs e)
        {
            base.OnBoxKeyDown(e);
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
                ShowPopup();
        }

        private void Popup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            popup = null;
            Closed?.Invoke(this, new ClosedEventArgs(closeMode));
        }
    }

    /// <summary>A date editor: EditValue is a DateTime or null; the popup is a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        /// <summary>The date held, or DateTime.MinValue where there is none.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        protected override string GetDisplayText(object value, bool editing)
        {
            if (value is DateTime && (editing ? Properties.EditFormat : Properties.DisplayFormat).IsEmpty && Properties.Mask.EditMask.Length == 0)
                return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            return base.GetDisplayText(value, editing);
        }

        /// <summary>Typed dates are read as the user leaves the editor, presses Enter or it is validated.</summary>
        protected override void OnTextTyped(string text, bool grew)
        {
        }

        protected override void CommitText()
        {
            if (!TextWasTyped)
                return;
            string text = Text.Trim();
            DateTime date;
            if (text.Length == 0)
                EditValue = null;
            else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                SetEditValue(date, false);
        }

        protected override Control CreatePopupContent()
        {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            DateTime shown = EditValue is DateTime ? DateTime : DateTime.Today;
            if (shown >= calendar.MinDate && shown <= calendar.MaxDate)
                calendar.SetDate(shown);
            calendar.DateSelected += (s, e) => Pick(e.Start);
            WatchPopupKeys(calendar, () => Pick(calendar.SelectionStart));
            return calendar;
        }

        /// <summary>Mono draws the calendar larger than its reported preferred size: the popup leaves it room.</summary>
        protected override Size GetPopupSize(Control content)
        {
            return new Size(content.Font.Height * 19, content.Font.Height * 15);
        }

        private void Pick(DateTime date)
        {
            EditValue = date.Date;
            ClosePopup(PopupCloseMode.Normal);
        }
    }

    /// <summary>A text editor with a drop-down list of Items; EditValue is the item picked or the text typed.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        protected override Control CreatePopupContent()
        {
            ListBox list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle, Font = Font };
            foreach (object item in Properties.Items)
                list.Items.Add(item);
            list.SelectedIndex = Properties.Items.IndexOf(EditValue);
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, 7));
            list.Size = new Size(Width, rows * list.ItemHeight + 4);
            return PickFrom(list, i => list.Items[i]);
        }
    }

    /// <summary>
    /// A lookup: shows the DisplayMember of the DataSource row whose ValueMember equals EditValue; the
    /// popup lists the rows under the visible Columns, and typing completes to the first row whose
    /// display text starts with what was typed.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        private IBindingList watchedList;

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        /// <summary>The position in the data source of the row that EditValue picks, or -1.</summary>
        public int ItemIndex
        {
            get { return FindRow(EditValue); }
            set
            {
                IList rows = Rows;
                EditValue = value >= 0 && value < rows.Count ? GetMember(rows[value], Properties.ValueMember) : null;
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        private IList Rows
        {
            get { return ListBindingHelper.GetList(Properties.DataSource) as IList ?? new object[0]; }
        }

        protected override void OnPropertiesChanged()
        {
            IBindingList list = ListBindingHelper.GetList(Properties.DataSource) as IBindingList;
            if (list != watchedList)
            {
                if (watchedList != null)
                    watchedList.ListChanged -= WatchedList_ListChanged;
                watchedList = list;
                if (watchedList != null)
                    watchedList.ListChanged += WatchedList_ListChanged;
            }
            base.OnPropertiesChanged();
        }

        private void WatchedList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!Box.Focused)
                ShowValue();
        }

        private static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd != null ? pd.GetValue(row) : null;
        }

        private static bool SameValue(object a, object b)
        {
            if (a is DBNull)
                a = null;
            if (Equals(a, b))
                return true;
            return a != null && b != null && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        private int FindRow(object value)
        {
            if (value == null)
                return -1;
            IList rows = Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                if (SameValue(GetMember(rows[i], Properties.ValueMember), value))
                    return i;
            }
            return -1;
        }

        private string RowText(object row, string member)
        {
            return Properties.DisplayFormat.GetDisplayText(GetMember(row, member));
        }

        protected override string GetDisplayText(object value, bool editing)
        {
            int index = FindRow(value);
            return index >= 0 ? RowText(Rows[index], Properties.DisplayMember) : string.Empty;
        }

        /// <summary>Typing completes to the first row whose display text starts with the typed text.</summary>
        protected override void OnTextTyped(string text, bool grew)
        {
            if (text.Length == 0)
            {
                SetEditValue(null, false);
                return;
            }
            IList rows = Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                string shown = RowText(rows[i], Properties.DisplayMember);
                if (shown.StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
                {
                    SetEditValue(GetMember(rows[i], Properties.ValueMember), false);
                    if (grew)
                        CompleteText(shown, text.Length);
                    return;
                }
            }
        }

        protected override Control CreatePopupContent()
        {
            IList rows = Rows;
            List<LookUpColumnInfo> columns = Properties.Columns.FindAll(c => c.Visible);
            if (columns.Count == 0)
                columns.Add(new LookUpColumnInfo(Properties.DisplayMember, Properties.DisplayMember));
            object[] items = new object[rows.Count];
            for (int i = 0; i < rows.Count; i++)
                items[i] = i;
            ListBox list = new ListBox { IntegralHeight = false, DrawMode = DrawMode.OwnerDrawFixed, BorderStyle = BorderStyle.FixedSingle, Font = Font };
            list.Items.AddRange(items);
            int width = Math.Max(Width, 120);
            int columnWidth = width / columns.Count;
            list.DrawItem += (s, e) =>
            {
                if (e.Index < 0)
                    return;
                e.DrawBackground();
                for (int c = 0; c < columns.Count; c++)
                {
                    Rectangle cell = new Rectangle(e.Bounds.X + c * columnWidth + 2, e.Bounds.Y, columnWidth - 4, e.Bounds.Height);
                    TextRenderer.DrawText(e.Graphics, RowText(rows[e.Index], columns[c].FieldName), e.Font, cell, e.ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            };
            int shownRows = Math.Max(1, Math.Min(rows.Count, Properties.DropDownRows));
            list.Size = new Size(width, shownRows * list.ItemHeight + 4);
            list.SelectedIndex = FindRow(EditValue);
            return PickFrom(list, i => GetMember(rows[i], Properties.ValueMember));
        }
    }

    /// <summary>A number editor over a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown spin = new NumericUpDown();
        private bool showing;

        public SpinEdit()
        {
            spin.Dock = DockStyle.Fill;
            spin.ValueChanged += (s, e) =>
            {
                if (!showing)
                    SetEditValue(spin.Value, false);
            };
            spin.Click += ForwardClick;
            Controls.Add(spin);
            OnPropertiesChanged();
            EditValue = 0m;
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override void OnPropertiesChanged()
        {
            RepositoryItemSpinEdit p = Properties;
            showing = true;
            spin.Minimum = p.MaxValue != 0m ? 0m : -999999999999m;
            spin.Maximum = p.MaxValue != 0m ? p.MaxValue : 999999999999m;
            string format = p.DisplayFormat.FormatString;
            int digits = 0;
            foreach (char c in format)
            {
                if (char.IsDigit(c))
                    digits = c - '0';
            }
            spin.DecimalPlaces = digits;
            spin.ThousandsSeparator = format.IndexOf("N", StringComparison.OrdinalIgnoreCase) >= 0;
            spin.ReadOnly = p.ReadOnly;
            spin.Increment = p.ReadOnly ? 0m : 1m;
            showing = false;
            base.OnPropertiesChanged();
        }

        protected override void ShowValue()
        {
            decimal value = EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture);
            showing = true;
            spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, value));
            showing = false;
        }
    }

    /// <summary>A check box editor: EditValue is true or false; Properties.Caption is its text.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();
        private bool showing;

        public CheckEdit()
        {
            box.Dock = DockStyle.Fill;
            box.CheckedChanged += (s, e) =>
            {
                if (!showing)
                    EditValue = box.Checked;
            };
            box.Click += ForwardClick;
            Controls.Add(box);
            EditValue = false;
        }

        public event EventHandler CheckedChanged;

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public bool Checked
        {
            get
            {
                object value = EditValue;
                if (value == null)
                    return false;
                try
                {
                    return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    return false;
                }
            }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            base.OnPropertiesChanged();
        }

        protected override void ShowValue()
        {
            showing = true;
            box.Checked = Checked;
            showing = false;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A group of radio buttons, one per item; SelectedIndex is the one chosen, EditValue its value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> radios = new List<RadioButton>();
        private int selectedIndex = -1;
        private bool selecting;

        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { Select(value); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        private void Select(int index)
        {
            if (index < -1 || index >= Properties.Items.Count)
                index = -1;
            if (index == selectedIndex)
                return;
            selectedIndex = index;
            ShowRadios();
            selecting = true;
            SetEditValue(index >= 0 ? Properties.Items[index].Value : null, false);
            selecting = false;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            if (radios.Count != Properties.Items.Count)
            {
                foreach (RadioButton r in radios)
                {
                    Controls.Remove(r);
                    r.Dispose();
                }
                radios.Clear();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    int index = i;
                    RadioButton r = new RadioButton { AutoCheck = false };
                    r.Click += (s, e) =>
                    {
                        if (!Properties.ReadOnly && Properties.Items[index].Enabled)
                            Select(index);
                    };
                    radios.Add(r);
                    Controls.Add(r);
                }
                if (selectedIndex < 0 || selectedIndex >= radios.Count)
                    selectedIndex = IndexOfValue(EditValue);
            }
            for (int i = 0; i < radios.Count; i++)
            {
                radios[i].Text = Properties.Items[i].Description;
                radios[i].Enabled = Properties.Items[i].Enabled;
            }
            ShowRadios();
            PerformLayout();
        }

        private int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                if (Equals(Properties.Items[i].Value, value))
                    return i;
            }
            return -1;
        }

        protected override void OnEditValueChanged()
        {
            if (!selecting)
            {
                int index = IndexOfValue(EditValue);
                if (index >= 0 && index != selectedIndex)
                    Select(index);
            }
            base.OnEditValueChanged();
        }

        private void ShowRadios()
        {
            for (int i = 0; i < radios.Count; i++)
                radios[i].Checked = i == selectedIndex;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (radios.Count == 0)
                return;
            Rectangle area = ClientRectangle;
            if (Properties.ItemsLayout == RadioGroupItemsLayout.Flow)
            {
                int x = 0;
                int y = 0;
                foreach (RadioButton r in radios)
                {
                    // As wide as its text and glyph (Mono's preferred size is a fixed width).
                    Size size = new Size(TextRenderer.MeasureText(r.Text, r.Font).Width + 20, r.GetPreferredSize(Size.Empty).Height);
                    if (x > 0 && x + size.Width > area.Width)
                    {
                        x = 0;
                        y += size.Height;
                    }
                    r.Bounds = new Rectangle(x, y, size.Width, size.Height);
                    x += size.Width + 4;
                }
                return;
            }
            int columns = Properties.Columns > 0 ? Properties.Columns : radios.Count;
            int rows = (radios.Count + columns - 1) / columns;
            int cellWidth = area.Width / columns;
            int cellHeight = area.Height / rows;
            for (int i = 0; i < radios.Count; i++)
                radios[i].Bounds = new Rectangle((i % columns) * cellWidth, (i / columns) * cellHeight, cellWidth, cellHeight);
        }
    }

    /// <summary>A progress bar; EditValue is the position between 0 and Properties.Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl()
        {
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
            EditValue = 0;
        }

        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        protected override void OnPropertiesChanged()
        {
            bar.Maximum = Math.Max(Properties.Maximum, 0);
            base.OnPropertiesChanged();
        }

        protected override void ShowValue()
        {
            int value = EditValue == null ? 0 : Convert.ToInt32(EditValue, CultureInfo.CurrentCulture);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value));
        }
    }

    /// <summary>A list box bound to a DataSource (DisplayMember, ValueMember, SelectedValue...).</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl()
        {
            IntegralHeight = false;
        }

        public int ItemCount
        {
            get { return Items.Count; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Imported by a screen without use; a public type is needed for the namespace to exist.</summary>
    public static class NamespaceAnchor
    {
    }
}
