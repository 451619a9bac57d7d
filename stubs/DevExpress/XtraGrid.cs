// Stand-in for DevExpress.XtraGrid: a GridControl shows its main view's visible columns, with their
// captions and formats, over a DataGridView; button columns raise their editor's events; rows are
// exported to xlsx with ClosedXML. Format rules, summaries and detail levels are accepted and
// otherwise ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridSummaryItem
    {
        public Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(Data.SummaryItemType type, string fieldName, string displayFormat)
        {
            SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat;
        }
    }

    public class GridFormatRule
    {
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public string Name { get; set; }
        public object Rule { get; set; }
    }

    public class EmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Every cell stays read-only whatever the columns' OptionsColumn says, unlike DevExpress,
        /// whose grid cells are editable unless that is turned off.
        /// </summary>
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24
        };
        BaseView mainView;
        object dataSource;

        public GridControl() { Controls.Add(Grid); }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (value is BindingSource source)
                {
                    source.DataMemberChanged += (s, e) => { if (source.DataMember != "") member = source.DataMember; Rebind(); };
                    source.DataSourceChanged += (s, e) =>
                    {
                        if (source.DataSource is BindingSource parent) parent.DataSourceChanged += (p, a) => Rebind();
                        Rebind();
                    };
                }
                Rebind();
            }
        }

        string member;

        /// <summary>
        /// Mono's BindingSource drops a DataMember set before its DataSource, as designer code sets
        /// them; the grid then shows that member of the parent source, as it does on .NET.
        /// </summary>
        void Rebind()
        {
            if (dataSource is BindingSource source && source.DataSource is BindingSource parent && source.DataMember == "" && member != null)
            {
                Grid.DataMember = "";
                Grid.DataSource = parent.Count > 0 ? ListBindingHelper.GetList(parent, member) : null;
            }
            else
            {
                Grid.DataMember = "";
                Grid.DataSource = dataSource;
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; (value as GridView)?.Attach(this); }
        }

        public void BeginInit() { }
        public void EndInit() { (mainView as GridView)?.Attach(this); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; } = true;
    }

    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public RepositoryItem ColumnEdit { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public FixedStyle Fixed { get; set; }

        /// <summary>The caption, or the field name split at its capitals as the grid shows it.</summary>
        public string HeaderText => string.IsNullOrEmpty(Caption) ? Regex.Replace(FieldName ?? "", "(?<=[a-z])(?=[A-Z])", " ") : Caption;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, Data.ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; }
        public Data.ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : InitComponent
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool ShowFooter { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle; Column = column;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class GridView : BaseView
    {
        GridControl attached;
        int focused = -1;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public List<GridFormatRule> FormatRules { get; } = new List<GridFormatRule>();
        /// <summary>
        /// Sort settings are stored but not applied, so rows keep the data source's order, unlike
        /// DevExpress.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int DetailHeight { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>
        /// A column shows only with Visible true and VisibleIndex zero or more. The two are kept
        /// apart here, whereas DevExpress sets each when the other changes, so Visible = true alone
        /// shows nothing in this stub.
        /// </summary>
        List<GridColumn> Shown => Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();

        /// <summary>Shows this view's visible columns in the control's grid and relays its events.</summary>
        internal void Attach(GridControl control)
        {
            var grid = control.Grid;
            grid.Columns.Clear();
            foreach (var c in Shown)
            {
                var column = c.ColumnEdit is RepositoryItemButtonEdit
                    ? new DataGridViewButtonColumn { FlatStyle = FlatStyle.Popup }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.Name = c.Name ?? c.FieldName;
                column.DataPropertyName = c.FieldName;
                column.HeaderText = c.HeaderText;
                column.Width = Math.Max(c.Width, c.MinWidth);
                column.DefaultCellStyle.Format = c.DisplayFormat.NetFormat;
                column.Tag = c;
                grid.Columns.Add(column);
            }
            if (attached == control) return;
            attached = control;
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var column = e.ColumnIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as GridColumn : null;
                // A click on a cell's button goes to the button alone, not to the row.
                if (column?.ColumnEdit is RepositoryItemButtonEdit button) { button.PerformClick(button); return; }
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, column));
                RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex));
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                // With no current cell the handle is -1 here, whereas DevExpress reports
                // GridControl.InvalidRowHandle for no row.
                int row = grid.CurrentCell?.RowIndex ?? -1;
                if (row == focused) return;
                int previous = focused;
                focused = row;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, row));
            };
        }

        public int FocusedRowHandle => focused;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var grid = attached?.Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return null;
            var row = grid.Rows[rowHandle].DataBoundItem;
            return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        public void RefreshData() { attached?.Grid.Refresh(); }

        /// <summary>Writes the shown columns and rows to a workbook.</summary>
        public void ExportToXlsx(string filePath)
        {
            var grid = attached.Grid;
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
                var columns = Shown;
                for (int c = 0; c < columns.Count; c++) sheet.Cell(1, c + 1).Value = columns[c].HeaderText;
                for (int r = 0; r < grid.Rows.Count; r++)
                {
                    for (int c = 0; c < columns.Count; c++)
                    {
                        var value = GetRowCellValue(r, columns[c].FieldName);
                        // Cells take the raw values, without the columns' display formats, unlike
                        // the DevExpress export, which keeps them by default.
                        sheet.Cell(r + 2, c + 1).Value = value == null ? Blank.Value : XLCellValue.FromObject(value);
                    }
                }
                book.SaveAs(filePath);
            }
        }
    }
}
