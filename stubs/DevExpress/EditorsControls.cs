/*
 * Stand-in for DevExpress.XtraEditors.Controls and DevExpress.XtraEditors.Mask: editor buttons and
 * their events, the popup Closed event, the lookup column and radio item descriptions, the small
 * enums the designers set, and the mask settings a text editor holds (a numeric or date mask decides
 * what type EditValue takes when the user types).
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Ellipsis,
        Combo,
        Clear,
        Delete,
        OK,
        Close,
        Plus,
        Minus
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    public enum CheckBoxStyle
    {
        Default,
        SvgCheckBox1,
        SvgToggle1
    }

    public enum SearchMode
    {
        OnlyInPopup,
        AutoComplete,
        AutoFilter,
        AutoSearch
    }

    public enum ShowDropDown
    {
        SingleClick,
        DoubleClick,
        Never
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        CloseUpKey,
        ButtonClick
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>An editor's buttons; Changed lets the editor lay out its buttons again.</summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons)
                Items.Add(b);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode)
        {
            CloseMode = closeMode;
        }

        public PopupCloseMode CloseMode { get; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    /// <summary>A column of a lookup's drop-down list: the field shown and its caption.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        /// <summary>The designer's form: of its settings, the field, caption and visibility are kept.</summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, Utils.FormatType formatType, string formatString,
            bool visible, Utils.HorzAlignment alignment, Data.ColumnSortOrder sortOrder, Utils.DefaultBoolean allowSort)
            : this(fieldName, caption)
        {
            Visible = visible;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    /// <summary>One choice of a RadioGroup: the value it stands for and the text shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public RadioGroupItem(object value, string description, bool enabled, object tag, string accessibleName)
            : this(value, description)
        {
            Enabled = enabled;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items)
                Items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The items of a ComboBoxEdit's drop-down list.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Add(item);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        TimeSpan,
        Custom
    }

    /// <summary>
    /// A text editor's mask: Numeric and DateTime decide the type of EditValue; a RegEx mask decides
    /// what text may be typed (what can still become a match, read through an automaton of the
    /// expression, package Fare) and left (a whole match, or nothing).
    /// </summary>
    public class MaskProperties
    {
        private Fare.Automaton automaton;
        private string automatonMask;

        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>True where the mask lets the text stand: a RegEx mask, as a start of a match or (whole) as a match.</summary>
        internal bool Allows(string text, bool whole)
        {
            if (MaskType != MaskType.RegEx || EditMask.Length == 0 || (whole && text.Length == 0))
                return true;
            if (automatonMask != EditMask)
            {
                automaton = new Fare.RegExp(EditMask, (Fare.RegExpSyntaxOptions)0).ToAutomaton();
                automatonMask = EditMask;
            }
            Fare.State state = automaton.Initial;
            foreach (char c in text)
            {
                state = state.Step(c);
                if (state is null)
                    return false;
            }
            return !whole || state.Accept;
        }
    }

    /// <summary>Imported statically by a screen without use of its members.</summary>
    public class MaskSettings
    {
    }
}
