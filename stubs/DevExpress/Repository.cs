/*
 * Stand-in for DevExpress.XtraEditors.Repository: the settings objects behind each editor (its
 * Properties) and the in-place editors a grid column holds (ColumnEdit). Each setting that changes
 * what an editor shows raises PropertiesChanged, which the owning editor follows; the rest are held.
 * A grid that hosts an item raises its events through RaiseClick and RaiseButtonClick.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Holds each editor's settings as plain values and tells the owning editor of changes through
    /// one internal event, PropertiesChanged. Several setters, the Appearance and
    /// AppearanceReadOnly objects, and the Buttons and radio Items collections all lead to
    /// OnPropertiesChanged. Between BeginInit and its matching EndInit, a counter holds the event
    /// back. The EndInit that brings the counter to zero raises it once, whether or not anything
    /// changed, so a designer's batch of settings reaches the editor as a single refresh.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private int initCount;

        /// <summary>Raised when a setting that the owning editor shows changes.</summary>
        internal event EventHandler PropertiesChanged;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler Click;

        public string Name { get; set; } = string.Empty;
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            OnPropertiesChanged();
        }

        /// <summary>Raises Click as the editor (or the grid cell hosting this item) is clicked.</summary>
        public void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        protected void OnPropertiesChanged()
        {
            if (initCount == 0)
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private string nullText = string.Empty;

        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool ValidateOnEnterKey { get; set; }

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? string.Empty; OnPropertiesChanged(); }
        }

        /// <summary>Where set, each character typed shows as this one (a password box).</summary>
        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }

        public event ButtonPressedEventHandler ButtonClick;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>Raises ButtonClick as one of the editor's buttons is pressed.</summary>
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
        public bool PopupSizeable { get; set; } = true;
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        /// <summary>The settings of the calendar's time part (held).</summary>
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public SearchMode SearchMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ShowFooter { get; set; } = true;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal maxValue;

        /// <summary>The largest value (the smallest is then 0); 0 means no limit.</summary>
        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnPropertiesChanged(); }
        }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;
        private HorzAlignment glyphAlignment;

        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public HorzAlignment GlyphAlignment
        {
            get { return glyphAlignment; }
            set { glyphAlignment = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private RadioGroupItemsLayout itemsLayout;
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public RadioGroupItemsLayout ItemsLayout
        {
            get { return itemsLayout; }
            set { itemsLayout = value; OnPropertiesChanged(); }
        }

        /// <summary>Items per row; 0 puts them all in one row.</summary>
        public int Columns
        {
            get { return columns; }
            set { columns = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int maximum = 100;

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; OnPropertiesChanged(); }
        }
    }
}
