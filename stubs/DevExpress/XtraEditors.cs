// Stand-in for DevExpress.XtraEditors: the editors the program uses, built on plain WinForms controls.
// Each editor keeps its value in the WinForms control beneath it, so Text/EditValue read back what was typed or set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default, Office }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive, InactiveChecked }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum DateEditCalendarViewType { MonthInfo, YearInfo, YearsInfo, YearsGroupInfo, QuarterInfo }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum BestFitMode { Default, Full }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }

    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }
    public partial class EditorButtonCollection : List<EditorButton>
    {
        public new void AddRange(IEnumerable<EditorButton> b) { base.AddRange(b); }
    }
    public partial class ComboBoxItemCollection : List<object>
    {
        public event EventHandler Changed;
        public new void Add(object o) { base.Add(o); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(object[] items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, so every Add, AddRange or Clear
        /// raises Changed at once. DevExpress holds change notifications back until the matching
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }
    public partial class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public new void AddRange(IEnumerable<LookUpColumnInfo> c) { base.AddRange(c); }
    }
    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }
    public partial class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public event EventHandler Changed;
        public new void Add(RadioGroupItem i) { base.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<RadioGroupItem> i) { base.AddRange(i); Changed?.Invoke(this, EventArgs.Empty); }
        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }
    public partial class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public Mask.MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool SaveLiteral { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; }
        public bool AutoComplete { get; set; }
    }

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton b) { Button = b; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
    public partial class CloseUpEventArgs : EventArgs
    {
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor. One class holds the settings of every editor kind the program uses.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCalendar { get; } = new AppearanceObject();
        public MaskProperties Mask { get; } = new MaskProperties();
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>
        /// TextEditStyle is never read in this stub, so with DisableTextEditor or HideTextEditor
        /// the text can still be typed in. In DevExpress those styles block typing.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }
        /// <summary>
        /// This setting is never read here: EditValueChanged fires on each text change even when
        /// Buffered is chosen. DevExpress delays the event in Buffered mode.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public bool PopupSizeable { get; set; }
        public ResizeMode PopupResizeMode { get; set; }
        public Control PopupControl { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public string Caption { get; set; }
        public string NullText { get; set; } = "";
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public DateEditCalendarViewType VistaCalendarViewStyle { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ReadOnlyDefault;
        public RepositoryItem VistaTimeProperties { get { return vista ?? (vista = new RepositoryItemTimeEdit()); } }
        RepositoryItem vista;
        public bool ShowToday { get; set; } = true;
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool UseParentBackground { get; set; }
        public bool ExportMode { get; set; }
        public object NullValuePrompt { get; set; }
        public bool LinesVisible { get; set; }
        public bool WordWrap { get; set; }
        public bool AcceptsReturn { get; set; }
        public ScrollBars ScrollBars { get; set; }

        // Lookup settings
        public object DataSource { get; set; }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public RadioGroupItemCollection RadioItems { get; } = new RadioGroupItemCollection();

        public bool ReadOnly
        {
            get { return Owner is TextBoxBase t ? t.ReadOnly : readOnly; }
            // For an owner that is not a TextBoxBase, such as a CheckEdit (a ButtonBase) or a
            // RadioGroup, the setter only stores the flag. Owner.Enabled = Owner.Enabled changes
            // nothing, so the user can still change the value. In DevExpress, ReadOnly blocks
            // editing in every editor.
            set { readOnly = value; if (Owner is TextBoxBase t) t.ReadOnly = value; else if (Owner != null && !(Owner is ButtonBase)) Owner.Enabled = Owner.Enabled; }
        }
        bool readOnly;
        public int MaxLength
        {
            get { return Owner is TextBox t ? t.MaxLength : maxLength; }
            set { maxLength = value; if (Owner is TextBox t) t.MaxLength = value <= 0 ? 32767 : value; }
        }
        int maxLength;
        public CharacterCasing CharacterCasing
        {
            get { return Owner is TextBox t ? t.CharacterCasing : CharacterCasing.Normal; }
            set { if (Owner is TextBox t) t.CharacterCasing = value; }
        }
        public char PasswordChar
        {
            get { return Owner is TextBox t ? t.PasswordChar : '\0'; }
            set { if (Owner is TextBox t) t.PasswordChar = value; }
        }
        public bool UseSystemPasswordChar
        {
            get { return Owner is TextBox t && t.UseSystemPasswordChar; }
            set { if (Owner is TextBox t) t.UseSystemPasswordChar = value; }
        }

        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ChangingEventHandler EditValueChanging;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event EventHandler QueryPopUp;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        internal void RaiseButtonClick(EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            ButtonPressed?.Invoke(Owner, e);
            ButtonClick?.Invoke(Owner, e);
        }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// Assign does nothing in this stub. DevExpress copies the other item's settings into this
        /// one.
        /// </summary>
        public void Assign(RepositoryItem other) { }
        public virtual string GetDisplayText(object value) { return DisplayFormat.GetDisplayText(value); }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem { }
    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit { public bool ShowPopupShadow { get; set; } = true; }
    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase { }
    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit { }
    public partial class RepositoryItemComboBox : RepositoryItemPopupBase { }
    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox { }
    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit { public int EditValueChangedDelay { get; set; } }
    public partial class RepositoryItemCalcEdit : RepositoryItemButtonEdit { }
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public partial class RepositoryItemMemoExEdit : RepositoryItemButtonEdit { }
    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        /// <summary>
        /// CheckEdit never calls RaiseCheckedChanged, so this event is not raised in this stub.
        /// DevExpress raises it whenever the check state changes.
        /// </summary>
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
    }
    public partial class RepositoryItemPictureEdit : RepositoryItem { }
    public partial class RepositoryItemImageEdit : RepositoryItemButtonEdit
    {
        public Size PopupFormMinSize { get; set; }
        public bool ShowMenu { get; set; } = true;
    }
    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase { }
    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public new RadioGroupItemCollection Items { get { return RadioItems; } }
        /// <summary>How many columns the items are laid out in; 0 puts them all on one line.</summary>
        public new int Columns { get { return columns; } set { columns = value; RadioItems.RaiseChanged(); } }
        int columns;
        public HorzAlignment GlyphAlignment { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }
    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase { }
    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase { }
    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase { }
    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { }
    public partial class RepositoryItemProgressBar : RepositoryItem { }
    public partial class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer c) { c?.Add(this); }
        public List<RepositoryItem> Items { get; } = new List<RepositoryItem>();
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }

    public partial class XtraForm : Form
    {
        public XtraForm() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public bool AllowFormSkin { get; set; }
        public Color FormBorderColor { get; set; }
        public Color ActiveGlowColor { get; set; }
        public Color InactiveGlowColor { get; set; }
        protected override void OnLoad(EventArgs e) { Appearance.ApplyTo(this); base.OnLoad(e); }
        // With no window manager a shown form is never activated: its first Activated comes once it is shown.
        bool activated;
        protected override void OnActivated(EventArgs e) { activated = true; base.OnActivated(e); }
        protected override void OnShown(EventArgs e) { if (!activated) OnActivated(e); base.OnShown(e); }
    }

    public partial class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    /// <summary>Message box; on a machine with no one at the screen (SELVALIN_UNATTENDED set) it answers the default button.</summary>
    public static partial class XtraMessageBox
    {
        public static Func<string, string, DialogResult> Answer;
        static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def)
        {
            // When Answer is set, it decides every box, gets only the text and caption, and shows
            // nothing. DevExpress has no such hook and always shows the dialog.
            if (Answer != null) return Answer(text, caption);
            if (Environment.GetEnvironmentVariable("SELVALIN_UNATTENDED") != null)
            {
                Console.Error.WriteLine("[message] " + caption + ": " + text);
                // The answer depends only on the button set, not on def or the icon. YesNo with
                // Button2 as the default still returns Yes, and AbortRetryIgnore returns Ignore.
                switch (buttons)
                {
                    case MessageBoxButtons.YesNo: case MessageBoxButtons.YesNoCancel: return DialogResult.Yes;
                    case MessageBoxButtons.OKCancel: return DialogResult.OK;
                    case MessageBoxButtons.RetryCancel: return DialogResult.Retry;
                    case MessageBoxButtons.AbortRetryIgnore: return DialogResult.Ignore;
                    default: return DialogResult.OK;
                }
            }
            return MessageBox.Show(owner, text, caption, buttons, icon, def);
        }
        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons b) { return Show(null, text, caption, b, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i) { return Show(null, text, caption, b, i, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i, MessageBoxDefaultButton d) { return Show(null, text, caption, b, i, d); }
        public static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b) { return Show(owner, text, caption, b, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b, MessageBoxIcon i) { return Show(owner, text, caption, b, i, MessageBoxDefaultButton.Button1); }
    }

    /// <summary>What DevExpress's own control bases offer, for code that casts a control to them.</summary>
    public partial interface BaseControl { BorderStyles BorderStyle { get; set; } }
    public interface BaseStyleControl { AppearanceObject Appearance { get; } }

    public partial class LabelControl : Label, BaseControl, BaseStyleControl
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public Color LineColor { get; set; }
        /// <summary>NoBorder draws none; the others a single line.</summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        BorderStyles borderStyle = BorderStyles.Default;
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public bool LineVisible { get; set; }
        public LineOrientation LineOrientation { get; set; }
        public bool AllowHtmlString { get; set; }
        public bool ShowLineShadow { get; set; }
        public new Image Image { get { return base.Image; } set { base.Image = value; } }
        public ImageAlignToText ImageAlignToText { get; set; }
        protected override void OnCreateControl() { ApplyAppearance(); base.OnCreateControl(); }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            switch (Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: TextAlign = ContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: TextAlign = ContentAlignment.MiddleRight; break;
            }
        }
    }
    public enum LineOrientation { Default, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public partial class SimpleButton : Button, BaseStyleControl
    {
        public SimpleButton() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public Controls.BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; } }
        public bool AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ImageList ImageList2 { get; set; }
        public object ImageOptions { get; set; }
        protected override void OnCreateControl() { Appearance.ApplyTo(this); base.OnCreateControl(); }
    }
    public enum ImageLocation { Default, TopCenter, MiddleLeft, MiddleCenter, MiddleRight, BottomCenter, TopLeft, TopRight }

    public partial class CheckButton : SimpleButton
    {
        bool check;
        /// <summary>
        /// GroupIndex is never read, so checking one button leaves the others with the same
        /// GroupIndex checked. DevExpress unchecks them, as in a radio group.
        /// </summary>
        public bool Checked { get { return check; } set { if (check == value) return; check = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public int GroupIndex { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    public partial class PanelControl : XtraScrollableControl, ISupportInitialize
    {
        public bool UseDisabledStatePainter { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        public Controls.BorderStyles BorderStyle { get; set; }
        public Padding ContentImageAlignment { get; set; }
        protected override void OnCreateControl() { Appearance.ApplyTo(this); base.OnCreateControl(); }
    }

    public partial class GroupControl : PanelControl
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public HorzAlignment CaptionLocation { get; set; }
    }

    public partial class SplitContainerControl : SplitContainer
    {
        public SplitterPanel Panel1Control => Panel1;
        public int SplitterPosition { get { return SplitterDistance; } set { SplitterDistance = value; } }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
    }

    /// <summary>Base of the text editors: a TextBox whose EditValue is its value.</summary>
    public partial class BaseEdit : TextBox
    {
        protected RepositoryItem props;
        public BaseEdit() { props = CreateProperties(); props.Owner = this; }
        protected virtual RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event ButtonPressedEventHandler ButtonClick { add { props.ButtonClick += value; } remove { props.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { props.ButtonPressed += value; } remove { props.ButtonPressed -= value; } }
        public event EventHandler Properties_EditValueChanged;
        public virtual object EditValue
        {
            get { return Text; }
            // NullText is not used: null or DBNull gives empty text, and EditValue then reads back
            // "" rather than null. Because the getter returns Text, a number set here comes back
            // as a string (5 reads back as "5"). DevExpress keeps the object that was set and
            // shows NullText for null.
            set { Text = value == null || value is DBNull ? "" : FormatValue(value); }
        }
        public object OldEditValue { get; protected set; }
        protected virtual string FormatValue(object v) { return v.ToString(); }
        public bool IsModified { get; set; }
        public AppearanceObject BackgroundAppearance => props.Appearance;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get; set; }
        public bool InplaceType { get; set; }
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        public void PerformClick(EditorButton b) { props.RaiseButtonClick(b); }
        /// <summary>
        /// This always returns true in this stub. DevExpress runs the editor's validation and
        /// returns false when it fails.
        /// </summary>
        public bool DoValidate() { return true; }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // This runs on every text change, whether from code or from typing. EditValueChanging
            // and CustomDisplayText are never raised in this stub, although DevExpress raises
            // both.
            OnEditValueChanged();
        }
        protected virtual void OnEditValueChanged()
        {
            IsModified = true;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            props.RaiseEditValueChanged(this);
        }
        protected override void OnCreateControl()
        {
            props.Appearance.ApplyTo(this);
            switch (props.Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: TextAlign = HorizontalAlignment.Center; break;
                case HorzAlignment.Far: TextAlign = HorizontalAlignment.Right; break;
            }
            base.OnCreateControl();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null) Parent.SelectNextControl(this, true, true, true, true);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // Properties.Buttons are not drawn in this stub. Double-clicking the text is the only
            // user action that raises ButtonClick, and it always passes the first button.
            if (props.Buttons.Count > 0) props.RaiseButtonClick(props.Buttons[0]);
        }
    }

    public partial class TextEdit : BaseEdit
    {
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)props;
    }

    public partial class ButtonEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)props;
    }

    public partial class MemoEdit : BaseEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        public RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)props;
    }
    public partial class MemoExEdit : MemoEdit { }

    /// <summary>A combo box: its text is the chosen item; SelectedIndex picks one of Properties.Items.</summary>
    public partial class ComboBoxEdit : BaseEdit
    {
        int selected = -1;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }
        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)props;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public int SelectedIndex
        {
            get { return selected; }
            set
            {
                if (value < -1 || value >= props.Items.Count) throw new ArgumentOutOfRangeException(nameof(value));
                if (selected == value) return;
                selected = value;
                Text = value < 0 ? "" : Convert.ToString(props.Items[value]);
            }
        }
        public object SelectedItem
        {
            get { return selected < 0 ? null : props.Items[selected]; }
            set { SelectedIndex = props.Items.IndexOf(value); }
        }
        public override object EditValue
        {
            get { return selected >= 0 && Convert.ToString(props.Items[selected]) == Text ? props.Items[selected] : Text; }
            set { base.EditValue = value; }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < props.Items.Count; k++) if (Convert.ToString(props.Items[k]) == Text) { i = k; break; }
            bool changed = i != selected;
            selected = i;
            base.OnTextChanged(e);
            if (changed) { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (props.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down && selected < props.Items.Count - 1) { SelectedIndex = selected + 1; e.Handled = true; }
            if (e.KeyCode == Keys.Up && selected > 0) { SelectedIndex = selected - 1; e.Handled = true; }
        }
    }
    public partial class ImageComboBoxEdit : ComboBoxEdit { }

    /// <summary>A date editor: DateTime is its value, shown as yyyy-MM-dd. F4 or Alt+Down opens a calendar to pick it.</summary>
    public partial class DateEdit : BaseEdit, Utils.Win.IPopupControl
    {
        Popup.PopupDateEditForm popup;
        public Form PopupWindow => popup;
        public event EventHandler Popup;
        public override void ShowPopup()
        {
            if (popup == null || popup.IsDisposed) popup = new Popup.PopupDateEditForm(this);
            if (DateTime != DateTime.MinValue) popup.Calendar.SetDate(DateTime);
            popup.Location = PointToScreen(new Point(0, Height));
            popup.Show(FindForm());
            props.RaisePopup(this);
            Popup?.Invoke(this, EventArgs.Empty);
        }
        public override void ClosePopup() { popup?.ClosePopup(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)props;
        // The date last set, kept while the text shows it: a mask such as "yyyy" or "MM" shows
        // only part of the date, as the year and month pickers of the payroll plan list do.
        DateTime? shown;
        public DateTime DateTime
        {
            get { DateTime d; return shown.HasValue && Text == shown.Value.ToString(Format) ? shown.Value : DateTime.TryParse(Text, out d) ? d : DateTime.MinValue; }
            set
            {
                bool changed = value != DateTime;
                shown = value;
                // A new value that shows as the same text (another time of the day) is still a change.
                if (Text == value.ToString(Format)) { if (changed) OnEditValueChanged(); }
                else Text = value.ToString(Format);
            }
        }
        /// <summary>
        /// A mask shorter than two characters, such as "d", falls back to yyyy-MM-dd. DevExpress's
        /// "d" follows the current culture's short date pattern.
        /// </summary>
        string Format => string.IsNullOrEmpty(props.Mask.EditMask) || props.Mask.EditMask.Length < 2 ? "yyyy-MM-dd" : props.Mask.EditMask;
        public override object EditValue
        {
            get { DateTime d = DateTime; return d != DateTime.MinValue ? (object)d : null; }
            set { if (value is DateTime d) DateTime = d; else base.EditValue = value; }
        }
        public event EventHandler DateTimeChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
    }
    public partial class TimeEdit : DateEdit
    {
        public TimeSpan Time { get { return DateTime.TimeOfDay; } set { DateTime = DateTime.Today + value; } }
    }

    /// <summary>A number editor: Value is the number typed.</summary>
    public partial class SpinEdit : BaseEdit
    {
        public SpinEdit() { Text = "0"; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSpinEdit(); }
        public RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)props;
        public decimal Value
        {
            // Commas are removed before parsing, so "1,234" gives 1234 and text that does not
            // parse gives 0. MinValue, MaxValue and Increment are never applied in this stub,
            // while DevExpress keeps the value within the limits when they are set.
            get { decimal d; return decimal.TryParse(Text.Replace(",", ""), out d) ? d : 0; }
            set { Text = value.ToString(); }
        }
        public override object EditValue { get { return Value; } set { base.EditValue = value; } }
        public event EventHandler ValueChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
    }
    public partial class CalcEdit : SpinEdit { }

    /// <summary>A lookup editor: EditValue is the value member of the chosen row of Properties.DataSource; the text shows its display member.</summary>
    public partial class LookUpEdit : BaseEdit
    {
        object value;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)props;
        public override object EditValue
        {
            get { return value; }
            set { this.value = value; Text = Display(value); }
        }
        public object GetColumnValue(string field)
        {
            var row = Find(value);
            return row == null ? null : row[field];
        }
        public object GetSelectedDataRow() { return Find(value); }
        public int ItemIndex
        {
            get { var t = Table(); if (t == null) return -1; for (int i = 0; i < t.Rows.Count; i++) if (Equals(t.Rows[i][props.ValueMember], value)) return i; return -1; }
            set { var t = Table(); EditValue = t == null || value < 0 || value >= t.Rows.Count ? null : t.Rows[value][props.ValueMember]; }
        }
        /// <summary>
        /// Only a DataTable or DataView is read as a source here. Any other source that DevExpress
        /// accepts, such as a list, leaves the editor with no rows: Find returns null, and the text
        /// shows EditValue's own ToString.
        /// </summary>
        System.Data.DataTable Table()
        {
            var ds = props.DataSource;
            if (ds is System.Data.DataView v) return v.Table;
            return ds as System.Data.DataTable;
        }
        System.Data.DataRow Find(object v)
        {
            var t = Table();
            if (t == null || v == null || string.IsNullOrEmpty(props.ValueMember)) return null;
            foreach (System.Data.DataRow r in t.Rows) if (Convert.ToString(r[props.ValueMember]) == Convert.ToString(v)) return r;
            return null;
        }
        string Display(object v)
        {
            var r = Find(v);
            if (r != null && !string.IsNullOrEmpty(props.DisplayMember)) return Convert.ToString(r[props.DisplayMember]);
            return v == null || v is DBNull ? "" : v.ToString();
        }
    }
    public partial class GridLookUpEdit : LookUpEdit { }

    public partial class PopupContainerEdit : BaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPopupContainerEdit(); }
        public RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)props;
        /// <summary>
        /// The popup control is only shown or hidden where it already sits. DevExpress moves it
        /// into a drop-down window under the editor.
        /// </summary>
        public override void ShowPopup() { if (props.PopupControl != null) props.PopupControl.Visible = true; }
        public override void ClosePopup() { if (props.PopupControl != null) props.PopupControl.Visible = false; }
    }
    public partial class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    public partial class CheckEdit : CheckBox
    {
        RepositoryItemCheckEdit props = new RepositoryItemCheckEdit();
        public CheckEdit() { props.Owner = this; }
        public RepositoryItemCheckEdit Properties => props;
        public object EditValue
        {
            get { return Checked ? props.ValueChecked : props.ValueUnchecked; }
            set { Checked = value != null && (Equals(value, props.ValueChecked) || Convert.ToString(value) == Convert.ToString(props.ValueChecked)); }
        }
        public event EventHandler EditValueChanged;
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public string ToolTip { get; set; }
        public object MenuManager { get; set; }
        public new string Text { get { return props.Caption ?? base.Text; } set { props.Caption = value; base.Text = value; } }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); EditValueChanged?.Invoke(this, EventArgs.Empty); props.RaiseEditValueChanged(this); }
        protected override void OnCreateControl() { if (props.Caption != null) base.Text = props.Caption; props.Appearance.ApplyTo(this); base.OnCreateControl(); }
    }

    /// <summary>A radio group: EditValue is the value of the chosen item, SelectedIndex its place.</summary>
    public partial class RadioGroup : Panel
    {
        RepositoryItemRadioGroup props = new RepositoryItemRadioGroup();
        int selected = -1;
        object pending; // an EditValue set before its item exists (as Designer code does) takes effect once the item is added
        public RadioGroup() { props.Owner = this; props.Items.Changed += (s, e) => { Build(); if (selected < 0 && pending != null) EditValue = pending; }; }
        public RepositoryItemRadioGroup Properties => props;
        public object MenuManager { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public int SelectedIndex
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                selected = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                props.RaiseEditValueChanged(this);
            }
        }
        public object EditValue
        {
            get { return selected < 0 || selected >= props.Items.Count ? null : props.Items[selected].Value; }
            set { pending = value; SelectedIndex = props.Items.FindIndex(i => Equals(i.Value, value) || Convert.ToString(i.Value) == Convert.ToString(value)); }
        }
        void Build()
        {
            Controls.Clear();
            int cols = props.Columns > 0 ? props.Columns : Math.Max(1, props.Items.Count);
            int w = props.Columns > 0 ? Math.Max(90, Width / cols) : 90;
            for (int i = 0; i < props.Items.Count; i++)
            {
                int k = i;
                var rb = new RadioButton { Text = props.Items[i].Description, AutoSize = true, Left = 2 + (i % cols) * w, Top = 2 + (i / cols) * 22, Checked = i == selected };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = k; };
                Controls.Add(rb);
            }
        }
    }

    public partial class PictureEdit : PictureBox
    {
        RepositoryItemPictureEdit props = new RepositoryItemPictureEdit();
        public RepositoryItemPictureEdit Properties => props;
        public object EditValue { get { return Image; } set { Image = value as Image; if (value is byte[] b && b.Length > 0) using (var ms = new System.IO.MemoryStream(b)) Image = Image.FromStream(ms); } }
        /// <summary>
        /// This event is never raised in this stub, not even when EditValue or Image changes.
        /// DevExpress raises it on every change of the picture.
        /// </summary>
        public event EventHandler EditValueChanged;
    }

    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public HorzAlignment HotTrackItems { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class CheckedListBoxControl : CheckedListBox { }

    public partial class XtraScrollableControl : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }
    public partial class SeparatorControl : Label { }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        /// <summary>
        /// This only stores the name; no skin is applied to any control in this stub, unlike
        /// DevExpress.
        /// </summary>
        public void SetSkinStyle(string name) { SkinName = name; }
    }
}

namespace DevExpress.Utils.Win
{
    public interface IPopupControl { Form PopupWindow { get; } }
}

namespace DevExpress.XtraEditors.Calendar
{
    public enum CalendarHitInfoType { Unknown, ViewCaption, Date, LeftArrow, RightArrow, Today }
    public partial class CalendarHitInfo
    {
        public CalendarHitInfoType InfoType { get; set; }
        public DateTime HitDate { get; set; }
    }
    /// <summary>The calendar of a date editor's popup.</summary>
    public partial class CalendarControl : MonthCalendar
    {
        public CalendarControl() { MaxSelectionCount = 1; }
        public DateEditCalendarViewType View { get; set; }
        public CalendarHitInfo GetHitInfo(MouseEventArgs e)
        {
            var h = HitTest(e.X, e.Y);
            var info = new CalendarHitInfo { HitDate = h.Time };
            switch (h.HitArea)
            {
                case HitArea.TitleBackground: case HitArea.TitleMonth: case HitArea.TitleYear: info.InfoType = CalendarHitInfoType.ViewCaption; break;
                case HitArea.Date: case HitArea.NextMonthDate: case HitArea.PrevMonthDate: info.InfoType = CalendarHitInfoType.Date; break;
                case HitArea.PrevMonthButton: info.InfoType = CalendarHitInfoType.LeftArrow; break;
                case HitArea.NextMonthButton: info.InfoType = CalendarHitInfoType.RightArrow; break;
                case HitArea.TodayLink: info.InfoType = CalendarHitInfoType.Today; break;
            }
            return info;
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The popup window of a DateEdit: a calendar; picking a date puts it in the editor and closes.</summary>
    public partial class PopupDateEditForm : Form
    {
        readonly DateEdit owner;
        public PopupDateEditForm(DateEdit owner)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual;
            Calendar.Dock = DockStyle.Fill;
            Controls.Add(Calendar);
            ClientSize = Calendar.Size;
            Calendar.DateSelected += (s, e) => { owner.DateTime = e.Start.Date + owner.DateTime.TimeOfDay; ClosePopup(); };
            Deactivate += (s, e) => ClosePopup();
        }
        public Calendar.CalendarControl Calendar { get; } = new Calendar.CalendarControl();
        public DateEdit OwnerEdit => owner;
        public void ClosePopup() { if (Visible) Hide(); }
    }
}

namespace DevExpress.XtraEditors.ViewInfo { internal class _Ns { } }
namespace DevExpress.XtraEditors.Container { internal class _Ns { } }
namespace DevExpress.XtraEditors.Filtering { internal class _Ns { } }

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemImageEdit
    {
        public bool ShowPopupShadow { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class LookUpColumnInfoCollection
    {
        /// <summary>The column of the given field, or null.</summary>
        public LookUpColumnInfo this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        System.Windows.Forms.Form dialogOwner;

        /// <summary>
        /// .NET keeps the form passed to ShowDialog as the dialog's Owner, also when that form is an
        /// MDI child; Mono hands the MDI parent instead. The dialogs read their opener back through
        /// Owner, so the form passed in is kept here while the dialog is open.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            System.Windows.Forms.Form previous = dialogOwner;
            dialogOwner = owner as System.Windows.Forms.Form;
            result = null;
            try { base.ShowDialog(owner); }
            finally { dialogOwner = previous; }
            return DialogResult;
        }

        public new DialogResult ShowDialog() { return ShowDialog(null); }

        DialogResult? result;

        /// <summary>
        /// .NET closes a modal form only once the handler that set DialogResult has returned, so the
        /// code's "DialogResult = OK; form_exit = true; Close();" reaches FormClosing with form_exit
        /// set. Mono closes at once inside the setter; here the close is put off the same way.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return result ?? base.DialogResult; }
            set
            {
                if (Modal && value != DialogResult.None)
                {
                    result = value;
                    BeginInvoke(new MethodInvoker(() => { if (Visible && result.HasValue) base.DialogResult = result.Value; }));
                }
                else
                {
                    result = null;
                    base.DialogResult = value;
                }
            }
        }

        public new System.Windows.Forms.Form Owner
        {
            get { return dialogOwner ?? base.Owner; }
            set { base.Owner = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    // Lookup columns as the payroll item dialog (INPUTEmpAttr) declares and shows/hides them.
    public partial class LookUpColumnInfo
    {
        /// <summary>
        /// formatType, formatString and alignment are dropped in this stub. DevExpress uses them to
        /// format and align the column's cells.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment)
            : this(fieldName, caption, width) { Visible = visible; }
    }
}

namespace DevExpress.XtraEditors
{
    // The settings form (INPUTCONFIG) sets an editor's tooltip through BaseControl.
    public partial interface BaseControl { string ToolTip { get; set; } }
    public partial class BaseEdit : BaseControl { BorderStyles BaseControl.BorderStyle { get; set; } }
    public partial class LabelControl { public string ToolTip { get; set; } }
}

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>
        /// A dialog closed by Close() right after its DialogResult was set keeps that result, as in .NET,
        /// also for callers that read it through a plain Form (the settings form's tax-free item dialog).
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (result.HasValue && base.DialogResult != result.Value)
                typeof(System.Windows.Forms.Form).GetField("dialog_result", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(this, result.Value);
            base.OnFormClosed(e);
        }
    }
}
