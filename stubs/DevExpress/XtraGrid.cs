// Stand-in for DevExpress.XtraGrid and DevExpress.Data: a GridControl (a UserControl hosting a WinForms DataGridView)
// that shows its DataSource through its MainView, a GridView whose Columns map to the DataGridView's columns.
// Row handles are the DataGridView's row indexes; every answer (GetDataRow, GetRowCellValue, RowCount ...) comes from the bound data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    /// <summary>
    /// Backs the DevExpress grid calls with a WinForms DataGridView. GridControl keeps DataSource
    /// and DataMember, and any change made outside a BeginInit or BeginUpdate span calls Rebind,
    /// which makes MainView Attach. Attach wraps the resolved list in a BindingSource, rebuilds the
    /// DataGridView columns from the view's GridColumns, tagging each one with its GridColumn,
    /// applies the sort and raises the focus event. Later column edits call ColumnsChanged, which
    /// rebuilds columns only for the control's MainView. DataGridView events come back through the
    /// view's handlers, which raise the matching view events. Grouping, footers, band headers,
    /// printing and export have no effect here, unlike DevExpress.
    /// </summary>
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}


namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>A summary of a column's values, computed from the view's rows.</summary>
    public partial class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string field, string format) { SummaryType = type; FieldName = field; DisplayFormat = format; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        internal GridColumn Column;
        /// <summary>The summary of the column's values over the view's rows; a Custom summary has none here.</summary>
        public object SummaryValue
        {
            get
            {
                var view = Column?.View;
                if (view == null) return null;
                string fieldName = string.IsNullOrEmpty(FieldName) ? Column.FieldName : FieldName;
                var vals = new List<object>();
                for (int h = 0; h < view.RowCount; h++) { var v = view.GetRowCellValue(h, fieldName); if (v != null && !(v is DBNull)) vals.Add(v); }
                switch (SummaryType)
                {
                    case SummaryItemType.Count: return vals.Count;
                    case SummaryItemType.Sum: return vals.Sum(v => Convert.ToDecimal(v));
                    case SummaryItemType.Average: return vals.Count == 0 ? 0m : vals.Average(v => Convert.ToDecimal(v));
                    case SummaryItemType.Min: return vals.Count == 0 ? null : vals.Min();
                    case SummaryItemType.Max: return vals.Count == 0 ? null : vals.Max();
                    default: return null;
                }
            }
        }
    }
    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string field, string format) : base(type, field, format) { }
    }
    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string field, GridColumn showIn, string format) : base(type, field, format) { ShowInGroupColumnFooter = showIn; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public partial class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public new void AddRange(IEnumerable<GridGroupSummaryItem> items) { base.AddRange(items); }
    }

    public partial class ViewRepositoryCollection : List<BaseView>
    {
        public new void AddRange(IEnumerable<BaseView> v) { base.AddRange(v); }
    }
    public partial class RepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> r) { base.AddRange(r); }
    }

    public partial class NavigatorButton { }
    public partial class NavigatorButtons
    {
        readonly GridControl owner;
        internal NavigatorButtons(GridControl g) { owner = g; }
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        /// <summary>Does what the button does: EndEdit commits the row being edited to the data source.</summary>
        public void DoClick(NavigatorButton b)
        {
            if (b == EndEdit) (owner.MainView as ColumnView)?.UpdateCurrentRow();
        }
    }
    public partial class GridControlNavigator
    {
        internal GridControlNavigator(GridControl g) { Buttons = new NavigatorButtons(g); }
        public NavigatorButtons Buttons { get; }
        public XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
    }

    /// <summary>Shows DataSource (DataTable, DataView, DataSet + DataMember, BindingSource, list) in a DataGridView through MainView.</summary>
    public partial class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Panel FindPanel = new Panel();
        internal readonly TextBox FindBox = new TextBox();
        readonly Button findButton = new Button(), clearButton = new Button();
        object dataSource; string dataMember = "";
        BaseView mainView;
        int init;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AutoGenerateColumns = false;
            Grid.RowHeadersWidth = 30;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.BackgroundColor = SystemColors.Window;
            FindPanel.Dock = DockStyle.Top; FindPanel.Height = 28; FindPanel.Visible = false;
            FindBox.SetBounds(4, 4, 200, 20);
            findButton.SetBounds(208, 3, 60, 22); clearButton.SetBounds(272, 3, 60, 22);
            findButton.Click += (s, e) => (mainView as ColumnView)?.ApplyFindFilter(FindBox.Text);
            clearButton.Click += (s, e) => { FindBox.Text = ""; (mainView as ColumnView)?.ApplyFindFilter(""); };
            FindBox.TextChanged += (s, e) => { if ((mainView as GridView)?.OptionsFind.FindMode == FindMode.Always) (mainView as ColumnView)?.ApplyFindFilter(FindBox.Text); };
            FindPanel.Controls.AddRange(new Control[] { FindBox, findButton, clearButton });
            Controls.Add(Grid);
            Controls.Add(FindPanel);
            MainView = new GridView();
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler DataSourceChanged;
        public GridControlNavigator EmbeddedNavigator { get { return navigator ?? (navigator = new GridControlNavigator(this)); } }
        GridControlNavigator navigator;
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Rebind(); } }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (mainView != null) { mainView.GridControl = this; if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView); }
                Rebind();
            }
        }
        public BaseView FocusedView { get { return mainView; } set { MainView = value; } }
        public BaseView DefaultView => mainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public Utils.ToolTipController ToolTipController { get; set; }
        public new ContextMenuStrip ContextMenuStrip { get { return Grid.ContextMenuStrip; } set { Grid.ContextMenuStrip = value; } }
        public new ContextMenu ContextMenu { get { return Grid.ContextMenu; } set { Grid.ContextMenu = value; } }

        internal void ShowFindPanel(bool show)
        {
            findButton.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlFindButton);
            clearButton.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlClearButton);
            FindPanel.Visible = show;
            if (show) FindBox.Focus();
            else if (FindBox.Text != "") { FindBox.Text = ""; (mainView as ColumnView)?.ApplyFindFilter(""); }
        }

        /// <summary>The list that the DataGridView shows: DataSource, resolved through DataMember.</summary>
        internal object ResolvedSource()
        {
            object ds = dataSource;
            if (ds is DataSet set)
                return set.Tables.Count == 0 ? null : (string.IsNullOrEmpty(dataMember) ? set.Tables[0] : set.Tables[dataMember]);
            return ds;
        }

        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; Rebind(); } }
        public void BeginUpdate() { init++; }
        public void EndUpdate() { EndInit(); }
        public void ForceInitialize() { Rebind(); }
        public void RefreshDataSource() { Rebind(); }

        internal void Rebind()
        {
            if (init > 0 || mainView == null) return;
            mainView.Attach(this);
        }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { FindControlFindButton, FindControlClearButton }
    /// <summary>The strings the grid shows; set Active to another localizer to change them for every grid.</summary>
    public partial class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string Language => "English";
        public virtual string GetLocalizedString(GridStringId id)
        {
            return id == GridStringId.FindControlFindButton ? "Find" : "Clear";
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSortValue { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool TabStop { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; }
    }
    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public Views.Grid.AutoFilterCondition AutoFilterCondition { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }
    public partial class ColumnFilterInfo
    {
        public string FilterString { get; set; } = "";
        public void Clear() { FilterString = ""; }
    }
    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>A column of a view: FieldName names the data field it shows; Visible/VisibleIndex place it in the DataGridView.</summary>
    public partial class GridColumn : Component
    {
        internal ColumnView View;
        string caption, fieldName = "";
        bool visible = true; int visibleIndex = -1; int width = 75;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }
        public string Name { get; set; } = "";
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
        public string ToolTip { get; set; }
        public bool Visible
        {
            get { return visible && visibleIndex >= 0; }
            set { if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c != this && c.Visible); visible = value; if (!value) visibleIndex = -1; Changed(); }
        }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public int Width { get { return width; } set { width = value; var c = Cell(); if (c != null) c.Width = Math.Max(value, 2); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public RepositoryItem RealColumnEdit => ColumnEdit;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0 || !(Summary[0] is GridColumnSummaryItem)) Summary.Insert(0, new GridColumnSummaryItem { Column = this });
                return (GridColumnSummaryItem)Summary[0];
            }
        }
        public GridColumnSummaryItemCollection Summary { get; }
        public string FieldNameSortGroup { get; set; }
        public string ColumnEditName => ColumnEdit == null ? "" : ColumnEdit.Name;
        public int ColumnHandle => AbsoluteIndex;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// A plain property in this stub. Setting it sorts nothing until the next Rebind, when
        /// Attach builds the BindingSource sort from it and from SortInfo. In DevExpress, setting a
        /// column's SortOrder re-sorts the view at once.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// For a source other than a DataTable, DataView or BindingSource over one, this stub
        /// always gives typeof(object). DevExpress reports the bound property's type for any list.
        /// </summary>
        public Type ColumnType { get { var t = View?.SourceTable(); return t != null && t.Columns.Contains(fieldName) ? t.Columns[fieldName].DataType : typeof(object); } }
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public void BestFit() { Cell()?.AutoResizeColumn_(); }
        internal DataGridViewColumn Cell() => View?.CellColumn(this);
        void Changed() { View?.ColumnsChanged(); }
        public override string ToString() => Caption;
    }
    public partial class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn c) { column = c; }
        public new void AddRange(IEnumerable<GridSummaryItem> s) { foreach (var i in s) { i.Column = column; Add(i); } }
    }

    public partial class GridColumnCollection : IEnumerable<GridColumn>, IEnumerable
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView v) { view = v; }
        public int Count => list.Count;
        public GridColumn this[int i] => list[i];
        public GridColumn this[string fieldName] => list.FirstOrDefault(c => c.FieldName == fieldName) ?? list.FirstOrDefault(c => c.Name == fieldName);
        public GridColumn ColumnByFieldName(string f) => list.FirstOrDefault(c => c.FieldName == f);
        public GridColumn ColumnByName(string n) => list.FirstOrDefault(c => c.Name == n);
        public int IndexOf(GridColumn c) => list.IndexOf(c);
        public bool Contains(GridColumn c) => list.Contains(c);
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void Add(GridColumn c)
        {
            c.View = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = list.Count(x => x.Visible);
            list.Add(c); view.ColumnsChanged();
        }
        public GridColumn AddField(string field) { var c = new GridColumn { FieldName = field }; Add(c); c.VisibleIndex = list.Count(x => x.Visible && x != c); return c; }
        public GridColumn AddVisible(string field) => AddField(field);
        public GridColumn AddVisible(string field, string caption) { var c = AddField(field); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] cols) { foreach (var c in cols) { c.View = view; list.Add(c); } view.ColumnsChanged(); }
        public void Remove(GridColumn c) { list.Remove(c); view.ColumnsChanged(); }
        public void RemoveAt(int i) { list.RemoveAt(i); view.ColumnsChanged(); }
        public void Clear() { list.Clear(); view.ColumnsChanged(); }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
    internal static class ColumnExt { internal static void AutoResizeColumn_(this DataGridViewColumn c) { c.DataGridView?.AutoResizeColumn(c.Index, DataGridViewAutoSizeColumnMode.AllCells); } }
}


namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public partial class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowAddRowsValue { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoExpandAllGroups { get; set; }
    }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public partial class ColumnViewOptionsView
    {
        /// <summary>
        /// Of these flags, BuildColumns reads only ShowIndicator, ShowColumnHeaders and
        /// ColumnAutoWidth, and GridView reads ShowHorzLines, ShowVertLines and the even/odd row
        /// flags. The rest, such as ShowGroupPanel, ShowFooter and AllowCellMerge, change nothing
        /// in this stub. DevExpress draws a group panel, a summary footer and merged cells for
        /// them.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowBands { get; set; } = true;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowHtmlDrawGroups { get; set; }
        public Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public Views.Grid.GroupDrawMode GroupDrawMode { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
    }
    public partial class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }
    public partial class ColumnViewOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowSplitItem { get; set; } = true;
    }
    public partial class ColumnViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
    }
    public partial class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }
    public partial class ColumnViewOptionsFind
    {
        public Views.Grid.FindMode FindMode { get; set; }
        public bool AlwaysVisible { get; set; }
    }

    public partial class ViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
    }

    /// <summary>A view of a GridControl.</summary>
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public object Tag { get; set; }
        public bool IsLoading { get; private set; }
        public virtual int RowCount => 0;
        public virtual int DataRowCount => RowCount;
        public object DataSource => GridControl?.ResolvedSource();
        /// <summary>
        /// Empty in this stub, so IsLoading stays false throughout. In DevExpress, a view reports
        /// IsLoading as true between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { GridControl?.BeginUpdate(); }
        public void EndUpdate() { GridControl?.EndUpdate(); }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        public void LayoutChanged() { GridControl?.Rebind(); }
        public bool IsFocusedView => GridControl?.MainView == this;
        public void Focus() { GridControl?.Grid.Focus(); }
        public virtual void RefreshData() { GridControl?.Rebind(); }
        public virtual void PopulateColumns() { }
        internal virtual void Attach(GridControl g) { }
        internal virtual void Detach() { }
        /// <summary>
        /// These four do nothing in this stub. DevExpress prints the view, shows a print preview or
        /// writes the rows to the named Excel file.
        /// </summary>
        public void Print() { }
        public void ShowPrintPreview() { }
        public void ExportToXls(string file) { }
        public void ExportToXlsx(string file) { }

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        protected void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        protected void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        protected void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        protected void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        protected void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string text, int listSourceRowIndex) { Column = column; Value = value; DisplayText = text; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        /// <summary>
        /// Always 0 and false in this stub, which has no group rows. DevExpress fills these when
        /// the text is asked for a group row.
        /// </summary>
        public int GroupRowHandle => 0;
        public bool IsForGroupRow => false;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGet) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public partial class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object v1, object v2, int i1, int i2, ColumnSortOrder order) { Column = column; Value1 = v1; Value2 = v2; ListSourceRowIndex1 = i1; ListSourceRowIndex2 = i2; SortOrder = order; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public ColumnSortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column, int rowHandle, object value, string text)
        { Cache = cache; Bounds = bounds; Appearance = appearance; Column = column; RowHandle = rowHandle; CellValue = value; DisplayText = text; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public partial class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public partial class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    /// <summary>A view of rows and columns, shown in its GridControl's DataGridView.</summary>
    public partial class ColumnView : BaseView
    {
        BindingSource bs;
        DataGridView grid;
        int prevFocused = GridControl.InvalidRowHandle;
        bool building;
        readonly Dictionary<object, Dictionary<GridColumn, object>> unbound = new Dictionary<object, Dictionary<GridColumn, object>>();

        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public ColumnFilterInfo ActiveFilter { get; } = new ColumnFilterInfo();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        /// <summary>
        /// Declared but never raised in this stub, and SortMode.Custom is not read. Sorting always
        /// goes through the BindingSource's Sort string. DevExpress raises this event to compare
        /// values of columns whose SortMode is Custom.
        /// </summary>
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ValidateRowEventHandler ValidateRow;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event EventHandler ColumnPositionChanged;

        /// <summary>The visible columns in their VisibleIndex order.</summary>
        public virtual List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal DataTable SourceTable()
        {
            var s = GridControl?.ResolvedSource();
            if (s is BindingSource b) s = b.List;
            if (s is DataView v) return v.Table;
            return s as DataTable;
        }
        internal DataGridViewColumn CellColumn(GridColumn c)
        {
            if (grid == null) return null;
            foreach (DataGridViewColumn dc in grid.Columns) if (dc.Tag == c) return dc;
            return null;
        }

        internal override void Attach(GridControl g)
        {
            GridControl = g;
            if (grid != g.Grid)
            {
                grid = g.Grid;
                grid.CurrentCellChanged += OnCurrentCellChanged;
                grid.CellValueChanged += OnCellValueChanged;
                grid.CurrentCellDirtyStateChanged += OnDirty;
                grid.CellFormatting += OnCellFormatting;
                grid.CellPainting += OnCellPainting;
                grid.CellMouseClick += OnCellMouseClick;
                grid.DoubleClick += OnDoubleClick;
                grid.RowValidating += OnRowValidating;
                grid.ColumnDisplayIndexChanged += OnColumnMoved;
                grid.ColumnWidthChanged += OnColumnWidth;
                grid.KeyDown += OnKeyDown; grid.KeyUp += OnKeyUp; grid.KeyPress += OnKeyPress;
                grid.MouseDown += OnMouseDown; grid.MouseUp += OnMouseUp; grid.MouseMove += OnMouseMove;
                grid.GotFocus += OnGotFocus; grid.LostFocus += OnLostFocus;
                grid.Click += OnClick;
                grid.DataBindingComplete += OnBound;
            }
            if (grid.BindingContext == null) grid.BindingContext = new BindingContext();
            var src = g.ResolvedSource();
            bs = src == null ? null : src as BindingSource ?? new BindingSource(src is DataTable t ? new DataView(t) : src, "");
            unbound.Clear();
            building = true;
            try
            {
                grid.DataSource = null;
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
                BuildColumns();
                grid.DataSource = bs;
                OnBound(grid, null);
                foreach (var si in SortInfo) si.Column.SortOrder = si.SortOrder;
                // A sorted column whose field the data lacks is left out, as the grid ignores it.
                var fields = bs?.GetItemProperties(null);
                var sort = Columns.Where(c => c.SortOrder != ColumnSortOrder.None && c.FieldName != "" && fields?.Find(c.FieldName, true) != null).ToList();
                if (bs != null && bs.SupportsSorting && sort.Count > 0)
                    // Mono's BindingSource reads plain field names, without brackets.
                    bs.Sort = string.Join(",", sort.Select(c => c.FieldName + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            }
            finally { building = false; }
            RaiseDataSourceChanged();
            OnCurrentCellChanged(this, EventArgs.Empty);
        }
        internal override void Detach()
        {
            if (grid == null) return;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.CellValueChanged -= OnCellValueChanged;
            grid.CurrentCellDirtyStateChanged -= OnDirty;
            grid.CellFormatting -= OnCellFormatting;
            grid.CellPainting -= OnCellPainting;
            grid.CellMouseClick -= OnCellMouseClick;
            grid.DoubleClick -= OnDoubleClick;
            grid.RowValidating -= OnRowValidating;
            grid.ColumnDisplayIndexChanged -= OnColumnMoved;
            grid.ColumnWidthChanged -= OnColumnWidth;
            grid.KeyDown -= OnKeyDown; grid.KeyUp -= OnKeyUp; grid.KeyPress -= OnKeyPress;
            grid.MouseDown -= OnMouseDown; grid.MouseUp -= OnMouseUp; grid.MouseMove -= OnMouseMove;
            grid.GotFocus -= OnGotFocus; grid.LostFocus -= OnLostFocus;
            grid.Click -= OnClick;
            grid.DataBindingComplete -= OnBound;
            grid = null;
        }

        /// <summary>Makes one column for each field of the data source.</summary>
        public override void PopulateColumns()
        {
            var list = bs as ITypedList;
            if (list == null) return;
            int i = 0;
            foreach (PropertyDescriptor p in list.GetItemProperties(null))
                Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
        }

        internal void ColumnsChanged()
        {
            if (grid != null && !building && GridControl != null && GridControl.MainView == this) { building = true; try { BuildColumns(); } finally { building = false; } }
        }

        void BuildColumns()
        {
            grid.Columns.Clear();
            var fields = bs is ITypedList tl ? tl.GetItemProperties(null) : null;
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            grid.ReadOnly = !editable;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            ApplyViewLayout(grid);
            foreach (var c in VisibleColumns)
            {
                DataGridViewColumn dc;
                if (c.ColumnEdit is RepositoryItemCheckEdit ce)
                    dc = new DataGridViewCheckBoxColumn { TrueValue = ce.ValueChecked, FalseValue = ce.ValueUnchecked };
                else dc = new DataGridViewTextBoxColumn();
                bool bound = c.UnboundType == UnboundColumnType.Bound && fields != null && fields.Find(c.FieldName, true) != null;
                if (bound) dc.DataPropertyName = c.FieldName;
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.HeaderText = c.Caption;
                dc.Tag = c;
                dc.MinimumWidth = Math.Max(2, c.MinWidth);
                dc.Width = Math.Max(c.Width, dc.MinimumWidth);
                if (OptionsView.ColumnAutoWidth) dc.FillWeight = Math.Max(1, c.Width);
                dc.ReadOnly = !editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (!bound && c.UnboundType == UnboundColumnType.Bound);
                dc.SortMode = c.OptionsColumn.AllowSort != DefaultBoolean.False && OptionsCustomization.AllowSort && bound ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                dc.Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                switch (c.AppearanceCell.TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                    case HorzAlignment.Far: dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                    case HorzAlignment.Near: dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                }
                if (!c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                if (!c.AppearanceCell.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                if (c.AppearanceCell.Font != null) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                grid.Columns.Add(dc);
                // Only FixedStyle.Left has an effect in this stub: it freezes the column and those
                // before it. FixedStyle.Right does nothing, whereas DevExpress pins such columns
                // to the right edge.
                if (c.Fixed == FixedStyle.Left) dc.Frozen = true;
            }
        }
        internal virtual void ApplyViewLayout(DataGridView g) { }
        void OnBound(object s, DataGridViewBindingCompleteEventArgs e)
        {
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            grid.AllowUserToAddRows = editable && OptionsBehavior.AllowAddRows == DefaultBoolean.True;
            grid.AllowUserToDeleteRows = editable && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
        }

        // ---- rows ----
        public override int RowCount => grid == null ? 0 : grid.Rows.Count - (grid.NewRowIndex >= 0 ? 1 : 0);
        public override int DataRowCount => RowCount;
        object Item(int rowHandle) => grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count ? null : grid.Rows[rowHandle].DataBoundItem;
        public object GetRow(int rowHandle) => Item(rowHandle);
        public DataRow GetDataRow(int rowHandle) => (Item(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public bool IsValidRowHandle(int rowHandle) => Item(rowHandle) != null;

        public int FocusedRowHandle
        {
            get { return grid?.CurrentCell == null ? GridControl.InvalidRowHandle : grid.CurrentCell.RowIndex; }
            set
            {
                if (grid == null || value < 0 || value >= grid.Rows.Count) return;
                var cell = grid.CurrentCell != null ? grid.Rows[value].Cells[grid.CurrentCell.ColumnIndex] : grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) grid.CurrentCell = cell;
                if (!grid.MultiSelect) { grid.ClearSelection(); }
                grid.Rows[value].Selected = true;
            }
        }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { FocusedRowHandle = FocusedRowHandle - 1; }

        /// <summary>The index of the row's record in the data source.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            var item = Item(rowHandle);
            if (item == null) return GridControl.InvalidRowHandle;
            var src = GridControl.ResolvedSource();
            if (src is BindingSource b) src = b.List;
            if (item is DataRowView drv)
            {
                if (src is DataView v) { for (int i = 0; i < v.Count; i++) if (v[i].Row == drv.Row) return i; return -1; }
                return drv.Row.Table.Rows.IndexOf(drv.Row);
            }
            return src is IList l ? l.IndexOf(item) : rowHandle;
        }
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);
        public int GetRowHandle(int dataSourceIndex)
        {
            for (int h = 0; h < RowCount; h++) if (GetDataSourceRowIndex(h) == dataSourceIndex) return h;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { var c = Columns[fieldName]; return c != null ? GetRowCellValue(rowHandle, c) : FieldValue(Item(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var item = Item(rowHandle);
            if (item == null || column == null) return null;
            if (column.UnboundType != UnboundColumnType.Bound) return Unbound(item, rowHandle, column);
            return FieldValue(item, column.FieldName);
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        static object FieldValue(object item, string field)
        {
            if (item == null) return null;
            if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            var p = TypeDescriptor.GetProperties(item).Find(field, true);
            return p?.GetValue(item);
        }
        object Unbound(object item, int rowHandle, GridColumn column)
        {
            Dictionary<GridColumn, object> vals;
            object v = null;
            if (unbound.TryGetValue(item, out vals)) vals.TryGetValue(column, out v);
            var e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), item, v, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { var c = Columns[fieldName]; if (c != null) SetRowCellValue(rowHandle, c, value); else SetField(Item(rowHandle), fieldName, value); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var item = Item(rowHandle);
            if (item == null || column == null) return;
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                Dictionary<GridColumn, object> vals;
                if (!unbound.TryGetValue(item, out vals)) unbound[item] = vals = new Dictionary<GridColumn, object>();
                vals[column] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), item, value, false));
            }
            else SetField(item, column.FieldName, value);
            grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        static void SetField(object item, string field, object value)
        {
            if (item is DataRowView drv) { drv.Row[field] = value ?? DBNull.Value; return; }
            TypeDescriptor.GetProperties(item).Find(field, true)?.SetValue(item, value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = Columns[fieldName]; return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(FieldValue(Item(rowHandle), fieldName)); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (Item(rowHandle) == null || column == null) return "";
            return DisplayText(column, GetRowCellValue(rowHandle, column), GetDataSourceRowIndex(rowHandle));
        }
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);

        /// <summary>The text a cell shows: the column's DisplayFormat (or its editor's), then CustomColumnDisplayText.</summary>
        internal string DisplayText(GridColumn c, object v, int listIndex)
        {
            string text;
            var ed = c.ColumnEdit;
            if (ed != null && ed.DataSource != null && !string.IsNullOrEmpty(ed.ValueMember) && v != null && !(v is DBNull)) text = LookUp(ed, v);
            else if (c.DisplayFormat.FormatType != FormatType.None && c.DisplayFormat.FormatString != "") text = c.DisplayFormat.GetDisplayText(v);
            else if (ed != null && ed.DisplayFormat.FormatType != FormatType.None) text = ed.DisplayFormat.GetDisplayText(v);
            else if (v is DateTime d) text = d.ToString("d");
            else text = v == null || v is DBNull ? "" : v.ToString();
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(c, v, text, listIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        static string LookUp(RepositoryItem ed, object v)
        {
            var ds = ed.DataSource;
            if (ds is DataTable t) ds = t.DefaultView;
            if (ds is DataView dv)
                foreach (DataRowView r in dv)
                    if (Convert.ToString(r[ed.ValueMember]) == Convert.ToString(v))
                        return Convert.ToString(string.IsNullOrEmpty(ed.DisplayMember) ? r[ed.ValueMember] : r[ed.DisplayMember]);
            return Convert.ToString(v);
        }

        // ---- selection ----
        public void SelectRow(int rowHandle) { if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.Rows[rowHandle].Selected = true; }
        /// <summary>
        /// Here SelectRow and UnselectRow change a row's selection even when
        /// OptionsSelection.MultiSelect is off. DevExpress ignores these calls in single-selection
        /// mode.
        /// </summary>
        public void UnselectRow(int rowHandle) { if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.Rows[rowHandle].Selected = false; }
        public void SelectAll() { grid?.SelectAll(); }
        public void ClearSelection() { grid?.ClearSelection(); }
        public int SelectedRowsCount => grid == null ? 0 : grid.SelectedRows.Count;
        public int[] GetSelectedRows()
        {
            if (grid == null) return new int[0];
            var rows = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            if (rows.Count == 0 && grid.CurrentCell != null) rows.Add(grid.CurrentCell.RowIndex);
            rows.Sort();
            return rows.ToArray();
        }
        public void DeleteRow(int rowHandle)
        {
            var item = Item(rowHandle);
            if (item is DataRowView drv) drv.Delete();
            else if (item != null) bs?.Remove(item);
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().Reverse()) DeleteRow(h); }

        public void BestFitColumns() { grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        public override void RefreshData() { if (grid != null) { bs?.ResetBindings(false); grid.Invalidate(); } }
        public void RefreshRow(int rowHandle) { if (grid != null && rowHandle >= 0 && rowHandle < grid.Rows.Count) grid.InvalidateRow(rowHandle); }
        public void PostEditor() { grid?.EndEdit(); }
        public void CloseEditor() { grid?.EndEdit(); }
        /// <summary>
        /// Always returns true in this stub, whatever the edit outcome. DevExpress returns false
        /// when the row fails validation and is not posted.
        /// </summary>
        public bool UpdateCurrentRow() { grid?.EndEdit(); bs?.EndEdit(); return true; }

        /// <summary>Keeps only the rows with a visible column containing the text.</summary>
        internal void ApplyFindFilter(string text)
        {
            if (bs == null || !bs.SupportsFiltering) return;
            var t = SourceTable();
            // With no DataTable behind the source, the filter is removed rather than applied. In
            // this stub, the find panel therefore filters nothing for object lists. DevExpress's
            // find panel searches the display text of any bound list.
            if (string.IsNullOrEmpty(text) || t == null) { bs.RemoveFilter(); return; }
            string esc = text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            var parts = VisibleColumns.Where(c => t.Columns.Contains(c.FieldName))
                .Select(c => "CONVERT([" + c.FieldName + "], 'System.String') LIKE '%" + esc + "%'");
            bs.Filter = string.Join(" OR ", parts);
        }

        // ---- the DataGridView's events, raised as the view's ----
        void OnCurrentCellChanged(object s, EventArgs e)
        {
            if (building) return;
            int now = FocusedRowHandle;
            if (now == prevFocused) return;
            int prev = prevFocused; prevFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }
        void OnDirty(object s, EventArgs e)
        {
            var cell = grid.CurrentCell;
            if (cell == null || !grid.IsCurrentCellDirty || !(grid.Columns[cell.ColumnIndex].Tag is GridColumn c)) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(cell.RowIndex, c, cell.EditedFormattedValue));
            if (cell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            (c.ColumnEdit as RepositoryItemCheckEdit)?.RaiseCheckedChanged(grid);
        }
        void OnCellValueChanged(object s, DataGridViewCellEventArgs e)
        {
            if (building || e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            object v = c.UnboundType == UnboundColumnType.Bound ? GetRowCellValue(e.RowIndex, c) : grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (c.UnboundType != UnboundColumnType.Bound) { SetRowCellValue(e.RowIndex, c, v); return; }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, v));
        }
        void OnCellFormatting(object s, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || grid.Rows[e.RowIndex].IsNewRow || !(grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            object v = c.UnboundType == UnboundColumnType.Bound ? e.Value : GetRowCellValue(e.RowIndex, c);
            if (!(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = DisplayText(c, v, GetDataSourceRowIndex(e.RowIndex));
                e.FormattingApplied = true;
            }
            var app = new AppearanceObject();
            if (OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 0) app.Assign(Appearance.EvenRow);
            if (OptionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 1) app.Assign(Appearance.OddRow);
            StyleRow(e.RowIndex, app);
            StyleCell(e.RowIndex, c, v, app);
            if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Font != null) e.CellStyle.Font = app.Font;
        }
        internal virtual void StyleRow(int rowHandle, AppearanceObject app) { }
        internal virtual void StyleCell(int rowHandle, GridColumn c, object value, AppearanceObject app) { }
        void OnCellPainting(object s, DataGridViewCellPaintingEventArgs e)
        {
            // The grid's blank new row is not a data row: no event is raised for it.
            if (CustomDrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0 || grid.Rows[e.RowIndex].IsNewRow || !(grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var app = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            string text = Convert.ToString(e.FormattedValue);
            var a = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, app, c, e.RowIndex, GetRowCellValue(e.RowIndex, c), text);
            CustomDrawCell(this, a);
            if (a.Handled) { e.Handled = true; return; }
            if (a.DisplayText != text || app.BackColor != e.CellStyle.BackColor || app.ForeColor != e.CellStyle.ForeColor)
            {
                e.CellStyle.BackColor = app.BackColor; e.CellStyle.ForeColor = app.ForeColor;
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                TextRenderer.DrawText(e.Graphics, a.DisplayText, app.Font ?? grid.Font, e.CellBounds, app.ForeColor,
                    TextFormatFlags.VerticalCenter | (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left));
                e.Handled = true;
            }
        }
        void OnCellMouseClick(object s, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var pt = grid.PointToClient(Control.MousePosition);
            OnRowClick(e.RowIndex, e.ColumnIndex < 0 ? null : grid.Columns[e.ColumnIndex].Tag as GridColumn, new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta));
        }
        internal virtual void OnRowClick(int rowHandle, GridColumn column, MouseEventArgs e) { }
        void OnRowValidating(object s, DataGridViewCellCancelEventArgs e)
        {
            if (building) return;
            if (BeforeLeaveRow != null)
            {
                var b = new RowAllowEventArgs(e.RowIndex);
                BeforeLeaveRow(this, b);
                if (!b.Allow) { e.Cancel = true; return; }
            }
            if (ValidateRow == null || !grid.IsCurrentRowDirty) return;
            var a = new ValidateRowEventArgs(e.RowIndex, Item(e.RowIndex));
            ValidateRow(this, a);
            grid.Rows[e.RowIndex].ErrorText = a.Valid ? "" : a.ErrorText;
            if (!a.Valid) e.Cancel = true;
        }
        void OnColumnMoved(object s, DataGridViewColumnEventArgs e)
        {
            if (building || !(e.Column.Tag is GridColumn c)) return;
            building = true;
            try { foreach (DataGridViewColumn dc in grid.Columns) if (dc.Tag is GridColumn gc) gc.SetVisibleIndex(dc.DisplayIndex); }
            finally { building = false; }
            ColumnPositionChanged?.Invoke(c, EventArgs.Empty);
        }
        void OnColumnWidth(object s, DataGridViewColumnEventArgs e) { if (!building && e.Column.Tag is GridColumn c) c.SetWidth(e.Column.Width); }
        void OnDoubleClick(object s, EventArgs e) { RaiseDoubleClick(); }
        void OnClick(object s, EventArgs e) { RaiseClick(); }
        void OnKeyDown(object s, KeyEventArgs e) { RaiseKeyDown(e); }
        void OnKeyUp(object s, KeyEventArgs e) { RaiseKeyUp(e); }
        void OnKeyPress(object s, KeyPressEventArgs e) { RaiseKeyPress(e); }
        void OnMouseDown(object s, MouseEventArgs e) { RaiseMouseDown(e); }
        void OnMouseUp(object s, MouseEventArgs e) { RaiseMouseUp(e); }
        void OnMouseMove(object s, MouseEventArgs e) { RaiseMouseMove(e); }
        void OnGotFocus(object s, EventArgs e) { RaiseGotFocus(); }
        void OnLostFocus(object s, EventArgs e) { RaiseLostFocus(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        internal void SetVisibleIndex(int i) { visibleIndex = i; }
        internal void SetWidth(int w) { width = w; }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum FindMode { Default, Always, FindClick }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupDrawMode { Default, Standard, Office2003, Office }
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public partial class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public partial class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object value) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object value, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = value; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public partial class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public partial class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
    }
    public partial class IndicatorObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public string DisplayText { get; set; } = "";
    }
    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics g, int rowHandle, Rectangle bounds) { Graphics = g; RowHandle = rowHandle; Info = new IndicatorObjectInfoArgs { Bounds = bounds }; }
        public Graphics Graphics { get; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>The grid view: rows and columns, with an indicator column, a find panel, and row/cell styling events.</summary>
    public partial class GridView : ColumnView
    {
        int indicatorWidth = -1, rowHeight = -1;
        public GridView() { }
        public GridView(GridControl owner) { GridControl = owner; }
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; if (GridControl != null && value > 0) GridControl.Grid.RowHeadersWidth = value; } }
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; if (GridControl != null && value > 0) GridControl.Grid.RowTemplate.Height = value; } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupFormat { get; set; } = "";
        public string ChildGridLevelName { get; set; }
        public int DetailHeight { get; set; } = 350;
        public int GroupCount { get; set; }
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        DataGridView painted;
        void OnRowPostPaint(object s, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !painted.RowHeadersVisible) return;
            var b = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, painted.RowHeadersWidth, e.RowBounds.Height);
            var a = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.RowIndex, b);
            // Handled is never read in this stub. The DataGridView paints its own row header
            // before RowPostPaint, and any DisplayText is drawn over it. In DevExpress, setting
            // Handled replaces the default indicator drawing.
            CustomDrawRowIndicator(this, a);
            if (a.Info.DisplayText != "")
                TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, painted.RowHeadersDefaultCellStyle.Font ?? painted.Font, b, painted.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        internal override void ApplyViewLayout(DataGridView g)
        {
            if (painted != g) { if (painted != null) painted.RowPostPaint -= OnRowPostPaint; painted = g; g.RowPostPaint += OnRowPostPaint; }
            if (indicatorWidth > 0) g.RowHeadersWidth = indicatorWidth;
            if (rowHeight > 0) g.RowTemplate.Height = rowHeight;
            g.CellBorderStyle = OptionsView.ShowHorzLines && OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single
                : OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal : OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            Appearance.Row.ApplyTo(g);
            if (!Appearance.HeaderPanel.BackColor.IsEmpty) { g.EnableHeadersVisualStyles = false; g.ColumnHeadersDefaultCellStyle.BackColor = Appearance.HeaderPanel.BackColor; }
            if (Appearance.HeaderPanel.Font != null) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (!Appearance.FocusedRow.BackColor.IsEmpty) g.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (!Appearance.FocusedRow.ForeColor.IsEmpty) g.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            if (FindPanelVisible) GridControl.ShowFindPanel(true);
        }
        internal override void StyleRow(int rowHandle, AppearanceObject app)
        {
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, app));
        }
        internal override void StyleCell(int rowHandle, GridColumn c, object value, AppearanceObject app)
        {
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, c, value, app));
        }
        internal override void OnRowClick(int rowHandle, GridColumn column, MouseEventArgs e)
        {
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle, column, column == null ? null : GetRowCellValue(rowHandle, column)));
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        }

        bool FindPanelVisible;
        public bool IsFindPanelVisible => FindPanelVisible;
        public void ShowFindPanel() { FindPanelVisible = true; GridControl?.ShowFindPanel(true); }
        public void HideFindPanel() { FindPanelVisible = false; GridControl?.ShowFindPanel(false); }

        /// <summary>
        /// Both are empty because this stub never forms group rows. In DevExpress, they expand or
        /// collapse every group row of a grouped view.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        /// <summary>What lies under a point of the grid.</summary>
        public ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new ViewInfo.GridHitInfo { HitPoint = pt };
            if (GridControl == null) return hi;
            var t = GridControl.Grid.HitTest(pt.X, pt.Y);
            hi.RowHandle = t.RowIndex >= 0 ? t.RowIndex : GridControl.InvalidRowHandle;
            hi.Column = t.ColumnIndex >= 0 ? GridControl.Grid.Columns[t.ColumnIndex].Tag as GridColumn : null;
            hi.HitTest = t.Type == DataGridViewHitTestType.Cell ? ViewInfo.GridHitTest.RowCell
                : t.Type == DataGridViewHitTestType.RowHeader ? ViewInfo.GridHitTest.RowIndicator
                : t.Type == DataGridViewHitTestType.ColumnHeader ? ViewInfo.GridHitTest.Column : ViewInfo.GridHitTest.EmptyRow;
            return hi;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, RowIndicator, Column, EmptyRow }
    public partial class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class GridBandOptions
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }
    /// <summary>A band: a header over a group of columns.</summary>
    public partial class GridBand : Component
    {
        public GridBand() { Columns = new BandedGridColumnCollection(this); }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; } = new GridBandCollection();
    }
    public partial class GridBandCollection : List<GridBand>
    {
        public new void AddRange(IEnumerable<GridBand> b) { base.AddRange(b); }
        public GridBand this[string name] => Find(b => b.Name == name);
    }
    public partial class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal BandedGridColumnCollection(GridBand b) { band = b; }
        public new void Add(BandedGridColumn c) { c.OwnerBand = band; base.Add(c); }
        public new void AddRange(IEnumerable<BandedGridColumn> cols) { foreach (var c in cols) Add(c); }
    }
    public partial class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int RowIndex { get; set; }
    }
    /// <summary>A grid view whose columns are grouped under bands; the columns show in band order.</summary>
    public partial class BandedGridView : GridView
    {
        /// <summary>
        /// Bands only set the order of columns in this stub, through VisibleColumns. No band header
        /// is drawn and band Width, Fixed and OptionsBand are not read. DevExpress draws band
        /// headers above their columns.
        /// </summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public int LeftCoord { get { return GridControl?.Grid.HorizontalScrollingOffset ?? 0; } set { if (GridControl != null) GridControl.Grid.HorizontalScrollingOffset = Math.Max(0, value); } }
        public override List<GridColumn> VisibleColumns
        {
            get
            {
                var shown = base.VisibleColumns;
                var order = new List<GridColumn>();
                Walk(Bands, order, shown);
                order.AddRange(shown.Where(c => !order.Contains(c)));
                return order;
            }
        }
        static void Walk(GridBandCollection bands, List<GridColumn> order, List<GridColumn> shown)
        {
            foreach (var b in bands.Where(x => x.Visible))
            {
                // RowIndex only orders a band's columns here, so columns with different RowIndex
                // values still sit side by side. DevExpress stacks them as separate rows within
                // the band.
                order.AddRange(b.Columns.Where(shown.Contains).OrderBy(c => c.RowIndex).ThenBy(c => c.VisibleIndex));
                Walk(b.Children, order, shown);
            }
        }
    }
    public partial class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Views.Layout { public partial class LayoutView : Grid.GridView { } }
namespace DevExpress.XtraGrid.Views.Card { public partial class CardView : Grid.GridView { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal class _Ns { } }
namespace DevExpress.XtraGrid.Blending { internal class _Ns { } }
namespace DevExpress.XtraGrid.Repository { internal class _Ns { } }
namespace DevExpress.XtraGrid.Scrolling { internal class _Ns { } }
namespace DevExpress.XtraGrid.Selection { internal class _Ns { } }


namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnViewOptionsView
    {
        /// <summary>Equal neighbouring cells shown as one (the payroll ledger's tax-total grid).</summary>
        public bool AllowCellMerge { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString ?? ""; }

        /// <summary>The tax list's state boxes: the column's view keeps only the rows the filter string keeps.</summary>
        public void Add(GridColumn column, ColumnFilterInfo filter)
        {
            FilterString = filter.FilterString;
            column?.View?.ApplyRowFilter(FilterString);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        internal void ApplyRowFilter(string filter)
        {
            if (bs != null && bs.SupportsFiltering) bs.Filter = filter;
        }
    }
}
