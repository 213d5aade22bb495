// Stand-in for the DevExpress data grid (DevExpress.XtraGrid and its views), which no registry serves: a GridControl
// shows its main view's columns in a DataGridView over a DataView of its DataTable. The shown rows are the table's
// DefaultView (its RowFilter and Sort) further filtered by each column's FilterInfo; a row handle is a row's index
// among the shown rows. Only the members that FenlaRo calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    /// <summary>
    /// Setters on columns, bands and column options call OnColumnChanged on their view, which acts
    /// only for its grid's main view: it reapplies the row filter if a filter changed, then has the
    /// GridControl sync its DataGridView columns. That sync rebuilds the grid columns only when the
    /// shown order or field names differ; otherwise it refreshes captions, widths and read-only
    /// state, with a flag that keeps the grid's resize and reorder events from writing back
    /// meanwhile. User resizes and drags go back into the view columns, and grid focus and clicks
    /// are raised as view events. CustomSummaryEventArgs carries nothing here, while DevExpress's
    /// holds the summary values.
    /// </summary>
    public class CustomSummaryEventArgs : EventArgs { }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView _grid = new DataGridView();
        private readonly Panel _bandHeader = new Panel();
        private object _dataSource;
        private DataTable _table;
        private string _appliedSort;
        private BaseView _mainView;
        private int _focused = InvalidRowHandle;
        private bool _updating;

        public GridControl()
        {
            ViewCollection = new ViewCollection(this);
            _grid.Dock = DockStyle.Fill;
            _grid.AutoGenerateColumns = false;
            _grid.AllowUserToDeleteRows = false;
            // Mono's DataGridView loses a row typed in its new row when bound to a DataView: rows are added by code.
            _grid.AllowUserToAddRows = false;
            _grid.MultiSelect = false;
            _grid.CurrentCellChanged += GridCurrentCellChanged;
            _grid.CellValueChanged += GridCellValueChanged;
            _grid.CellMouseClick += GridCellMouseClick;
            _grid.ColumnWidthChanged += GridColumnsChanged;
            _grid.ColumnDisplayIndexChanged += GridColumnsChanged;
            _grid.Scroll += delegate { _bandHeader.Invalidate(); };
            // A cell being typed is written to its row when the user leaves the grid (for a Save button, say).
            _grid.Leave += delegate { _grid.EndEdit(); };
            _bandHeader.Dock = DockStyle.Top;
            _bandHeader.Height = 20;
            _bandHeader.Visible = false;
            _bandHeader.Paint += PaintBands;
            Controls.Add(_grid);
            Controls.Add(_bandHeader);
        }

        /// <summary>The shown rows, in the order shown.</summary>
        internal DataView ShownRows { get; private set; }

        public ViewCollection ViewCollection { get; }
        public ViewCollection Views { get { return ViewCollection; } }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                ViewCollection.AddRange(new[] { value });
                UpdateColumns();
            }
        }

        /// <summary>A DataTable (anything else shows nothing).</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_table != null)
                {
                    _table.DefaultView.ListChanged -= DefaultViewChanged;
                }
                _dataSource = value;
                // Only a DataTable is bound. Any other source, such as a DataView, DataSet or
                // list, leaves the grid empty, unlike DevExpress, which binds to lists and list
                // sources.
                _table = value as DataTable;
                if (_table != null)
                {
                    _table.DefaultView.ListChanged += DefaultViewChanged;
                }
                RefreshDataSource();
            }
        }

        public void RefreshDataSource()
        {
            ColumnView view = _mainView as ColumnView;
            if (_table != null && view != null && view.Columns.Count == 0)
            {
                view.Populate(_table);
            }
            if (ShownRows?.Table != _table)
            {
                ShownRows = _table == null ? null : new DataView(_table);
                _appliedSort = null;
                _grid.DataSource = ShownRows;
                _grid.Columns.Clear();
                UpdateColumns();
            }
            ApplyFilter();
        }

        /// <summary>
        /// Does nothing here. In DevExpress, this pair holds back layout and data updates until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        private void DefaultViewChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                ApplyFilter();
            }
        }

        /// <summary>Shows the rows of the table's DefaultView that pass every column filter.</summary>
        internal void ApplyFilter()
        {
            if (ShownRows == null)
            {
                return;
            }
            List<string> parts = new List<string> { _table.DefaultView.RowFilter };
            if (_mainView is ColumnView)
            {
                parts.AddRange(((ColumnView)_mainView).Columns.Select(c => c.FilterInfo?.FilterString));
            }
            string filter = string.Join(" AND ", parts.Where(p => !string.IsNullOrEmpty(p)).Select(p => "(" + p + ")"));
            if (ShownRows.RowFilter != filter)
            {
                ShownRows.RowFilter = filter;
            }
            if (_appliedSort != _table.DefaultView.Sort)
            {
                _appliedSort = _table.DefaultView.Sort;
                ShownRows.Sort = _appliedSort;
            }
        }

        /// <summary>
        /// Shows the main view's shown columns in their order, with their captions and widths. A hidden view column has
        /// no grid column (Mono's DataGridView misbehaves around hidden columns).
        /// </summary>
        internal void UpdateColumns()
        {
            ColumnView view = _mainView as ColumnView;
            _bandHeader.Visible = view is BandedGridView;
            _grid.AllowUserToOrderColumns = !(view is BandedGridView);
            List<GridColumn> order = view == null ? new List<GridColumn>() : view.ShownColumns();
            List<DataGridViewColumn> shown = ShownColumns();
            _updating = true;
            if (!order.SequenceEqual(shown.Select(c => (GridColumn)c.Tag)) || shown.Any(c => c.DataPropertyName != ((GridColumn)c.Tag).FieldName))
            {
                _grid.Columns.Clear();
                foreach (GridColumn column in order)
                {
                    bool check = _table != null && column.FieldName != null && _table.Columns.Contains(column.FieldName)
                        && _table.Columns[column.FieldName].DataType == typeof(bool);
                    DataGridViewColumn added = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    added.DataPropertyName = column.FieldName;
                    added.Tag = column;
                    _grid.Columns.Add(added);
                }
            }
            foreach (DataGridViewColumn added in _grid.Columns)
            {
                GridColumn column = (GridColumn)added.Tag;
                added.HeaderText = column.Caption;
                added.Width = Math.Max(column.Width, 5);
                added.ReadOnly = !column.OptionsColumn.AllowEdit;
            }
            _updating = false;
            _bandHeader.Invalidate();
        }

        /// <summary>The grid columns in the order shown.</summary>
        private List<DataGridViewColumn> ShownColumns()
        {
            return _grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
        }

        /// <summary>Keeps the view columns' widths and order as the user changes them.</summary>
        private void GridColumnsChanged(object sender, DataGridViewColumnEventArgs e)
        {
            _bandHeader.Invalidate();
            if (!_updating)
            {
                List<DataGridViewColumn> shown = ShownColumns();
                for (int i = 0; i < shown.Count; i++)
                {
                    ((GridColumn)shown[i].Tag).WidthCore = shown[i].Width;
                    ((GridColumn)shown[i].Tag).VisibleIndexCore = i;
                }
            }
        }

        private void GridCurrentCellChanged(object sender, EventArgs e)
        {
            int handle = _grid.CurrentCell == null ? InvalidRowHandle : _grid.CurrentCell.RowIndex;
            if (handle != _focused)
            {
                int prev = _focused;
                _focused = handle;
                (_mainView as ColumnView)?.RaiseFocusedRowChanged(new FocusedRowChangedEventArgs(prev, handle));
            }
        }

        /// <summary>A cell edit is written to its row at once.</summary>
        private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (ShownRows != null && e.RowIndex >= 0 && e.RowIndex < ShownRows.Count)
            {
                ShownRows[e.RowIndex].EndEdit();
            }
        }

        private void GridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                (_mainView as GridView)?.RaiseRowClick(new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), e.RowIndex));
            }
        }

        /// <summary>Paints each shown band's caption above its columns, as scrolled.</summary>
        private void PaintBands(object sender, PaintEventArgs e)
        {
            BandedGridView view = _mainView as BandedGridView;
            int left = _grid.RowHeadersVisible ? _grid.RowHeadersWidth : 0;
            foreach (GridBand band in view?.Bands ?? Enumerable.Empty<GridBand>())
            {
                int x = left - _grid.HorizontalScrollingOffset;
                int start = int.MaxValue, end = int.MinValue;
                foreach (DataGridViewColumn column in ShownColumns())
                {
                    if (((BandedGridColumn)column.Tag).OwnerBand == band)
                    {
                        start = Math.Min(start, x);
                        end = Math.Max(end, x + column.Width);
                    }
                    x += column.Width;
                }
                start = Math.Max(start, left);
                end = Math.Min(end, _bandHeader.Width);
                if (band.Visible && end > start)
                {
                    Rectangle header = new Rectangle(start, 0, end - start - 1, _bandHeader.Height - 1);
                    e.Graphics.FillRectangle(SystemBrushes.Control, header);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, header);
                    TextRenderer.DrawText(e.Graphics, band.Caption, Font, header, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }
    }

    public class ViewCollection : IEnumerable<BaseView>
    {
        private readonly GridControl _owner;
        private readonly List<BaseView> _views = new List<BaseView>();

        internal ViewCollection(GridControl owner) { _owner = owner; }

        public int Count { get { return _views.Count; } }
        public BaseView this[int index] { get { return _views[index]; } }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views.Where(v => v != null && !_views.Contains(v)))
            {
                _views.Add(view);
                view.GridControl = _owner;
            }
        }

        public IEnumerator<BaseView> GetEnumerator() { return _views.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _views.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Writes the columns' order, width and visibility as XML (the stream stays open).</summary>
        public abstract void SaveLayoutToStream(Stream stream);

        /// <summary>Reads a layout written by SaveLayoutToStream.</summary>
        public abstract void RestoreLayoutFromStream(Stream stream);
    }

    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = CreateColumnCollection(); }

        public GridColumnCollection Columns { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }

        internal virtual GridColumn CreateColumn() { return new GridColumn(); }

        /// <summary>The columns shown, in the order shown (VisibleIndex, those without one last).</summary>
        internal virtual List<GridColumn> ShownColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
        }

        /// <summary>A view with no columns takes one per table column, in table order.</summary>
        internal void Populate(DataTable table)
        {
            Columns.AddRange(table.Columns.Cast<DataColumn>().Select(dc =>
            {
                GridColumn column = CreateColumn();
                column.Name = "col" + dc.ColumnName;
                column.FieldName = dc.ColumnName;
                column.VisibleIndexCore = dc.Ordinal;
                return column;
            }).ToArray());
        }

        internal void RaiseFocusedRowChanged(FocusedRowChangedEventArgs e) { FocusedRowChanged?.Invoke(this, e); }

        /// <summary>Shows the change of a column or band, when this is its grid's main view.</summary>
        internal void OnColumnChanged(bool filter = false)
        {
            if (GridControl != null && GridControl.MainView == this)
            {
                if (filter)
                {
                    GridControl.ApplyFilter();
                }
                GridControl.UpdateColumns();
            }
        }

        /// <summary>The row shown at this handle, or null.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            DataView rows = GridControl?.ShownRows;
            return rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle].Row : null;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row != null)
            {
                // Writes straight to the DataRow and raises none of the view's cell-changed or
                // validation events, which DevExpress's SetRowCellValue raises.
                row[column.FieldName] = value ?? DBNull.Value;
            }
        }

        public override void SaveLayoutToStream(Stream stream)
        {
            // Only each column's field name, visibility, place and width are written, under a
            // Layout element. DevExpress writes its own, much fuller layout format, in which
            // RestoreLayoutFromStream here finds no columns.
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("Layout");
                foreach (GridColumn column in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("FieldName", column.FieldName ?? "");
                    w.WriteAttributeString("Visible", XmlConvert.ToString(column.Visible));
                    w.WriteAttributeString("VisibleIndex", XmlConvert.ToString(column.VisibleIndex));
                    w.WriteAttributeString("Width", XmlConvert.ToString(column.Width));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public override void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            foreach (XmlElement e in doc.SelectNodes("/Layout/Column"))
            {
                GridColumn column = Columns[e.GetAttribute("FieldName")];
                if (column != null)
                {
                    column.VisibleCore = XmlConvert.ToBoolean(e.GetAttribute("Visible"));
                    column.VisibleIndexCore = XmlConvert.ToInt32(e.GetAttribute("VisibleIndex"));
                    column.WidthCore = XmlConvert.ToInt32(e.GetAttribute("Width"));
                }
            }
            OnColumnChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    /// <summary>
    /// Carries nothing and is never raised here. DevExpress's version holds the footer cell's
    /// column, graphics and appearance for custom drawing.
    /// </summary>
    public class FooterCellCustomDrawEventArgs : EventArgs { }

    public class GridOptionsView
    {
        /// <summary>
        /// Stored but never read, so no filter panel is shown whatever the mode. In DevExpress,
        /// this setting decides when the view shows its filter panel.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event RowClickEventHandler RowClick;

        internal void RaiseRowClick(RowClickEventArgs e) { RowClick?.Invoke(this, e); }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }

        public GridBandCollection Bands { get; }

        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }

        internal override GridColumn CreateColumn() { return new BandedGridColumn { OwnerBand = Bands.FirstOrDefault() }; }

        /// <summary>The visible columns of each visible band in band order, by ColVIndex; then the visible columns of no band.</summary>
        internal override List<GridColumn> ShownColumns()
        {
            // Columns with no band are shown after the banded ones here, while DevExpress shows no
            // column that has no OwnerBand.
            IEnumerable<BandedGridColumn> visible = Columns.Cast<BandedGridColumn>().Where(c => c.Visible);
            return Bands.Where(b => b.Visible).SelectMany(b => visible.Where(c => c.OwnerBand == b).OrderBy(c => c.ColVIndex))
                .Concat(visible.Where(c => c.OwnerBand == null)).Cast<GridColumn>().ToList();
        }
    }

    public class GridBandCollection : IEnumerable<GridBand>
    {
        private readonly BandedGridView _view;
        private readonly List<GridBand> _bands = new List<GridBand>();

        internal GridBandCollection(BandedGridView view) { _view = view; }

        public int Count { get { return _bands.Count; } }
        public GridBand this[int index] { get { return _bands[index]; } }
        public GridBand this[string name] { get { return _bands.Find(b => b.Name == name); } }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands)
            {
                band.View = _view;
                _bands.Add(band);
            }
            _view.OnColumnChanged();
        }

        public IEnumerator<GridBand> GetEnumerator() { return _bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _bands.GetEnumerator(); }
    }

    public class GridBand
    {
        private string _caption;
        private bool _visible = true;

        public GridBand() { Columns = new GridBandColumnCollection(this); }

        public string Name { get; set; }
        /// <summary>
        /// Stored and never read; a painted band spans its shown columns' widths. In DevExpress, a
        /// band's width is tied to its columns' widths.
        /// </summary>
        public int Width { get; set; }
        public GridBandColumnCollection Columns { get; }
        internal BandedGridView View { get; set; }

        public string Caption { get { return _caption; } set { _caption = value; View?.OnColumnChanged(); } }

        public bool Visible { get { return _visible; } set { _visible = value; View?.OnColumnChanged(); } }
    }

    /// <summary>The columns of a band: those whose OwnerBand it is.</summary>
    public class GridBandColumnCollection : IEnumerable<BandedGridColumn>
    {
        private readonly GridBand _band;
        internal readonly List<BandedGridColumn> List = new List<BandedGridColumn>();

        internal GridBandColumnCollection(GridBand band) { _band = band; }

        public int Count { get { return List.Count; } }
        public BandedGridColumn this[int index] { get { return List[index]; } }
        public void Add(BandedGridColumn column) { column.OwnerBand = _band; }
        public IEnumerator<BandedGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view) { }

        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)base[fieldName]; } }
        public void AddRange(BandedGridColumn[] columns) { base.AddRange(columns); }
    }

    public class BandedGridColumn : GridColumn
    {
        private GridBand _ownerBand;
        private int _colVIndex;

        /// <summary>The band that shows the column; setting it moves the column to that band's Columns.</summary>
        public GridBand OwnerBand
        {
            get { return _ownerBand; }
            set
            {
                if (value != _ownerBand)
                {
                    _ownerBand?.Columns.List.Remove(this);
                    _ownerBand = value;
                    value?.Columns.List.Add(this);
                    View?.OnColumnChanged();
                }
            }
        }

        public int ColVIndex
        {
            get { return _colVIndex; }
            set
            {
                if (value != _colVIndex)
                {
                    _colVIndex = value;
                    View?.OnColumnChanged();
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterType { None, Value, Custom }

    /// <summary>A column's filter: FilterString is a DataView RowFilter expression.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo(ColumnFilterType type, object value, string filterString)
        {
            Type = type;
            Value = value;
            FilterString = filterString;
        }

        public ColumnFilterType Type { get; }
        public object Value { get; }
        public string FilterString { get; }
    }

    public class OptionsColumn
    {
        private readonly GridColumn _column;
        private bool _allowEdit = true;

        internal OptionsColumn(GridColumn column) { _column = column; }

        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; _column.View?.OnColumnChanged(); } }
    }

    /// <summary>A column of a view; it is shown unless Visible is set false.</summary>
    public class GridColumn
    {
        private string _caption;
        private string _fieldName;
        private ColumnFilterInfo _filterInfo;

        public GridColumn() { OptionsColumn = new OptionsColumn(this); }

        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; }
        internal ColumnView View { get; set; }
        /// <summary>
        /// A new column is shown here, VisibleIndex -1 means shown last, and Visible and
        /// VisibleIndex do not affect each other. In DevExpress, a new column stays hidden until
        /// made visible, VisibleIndex -1 means hidden, and each of the two properties updates the
        /// other.
        /// </summary>
        internal bool VisibleCore { get; set; } = true;
        internal int VisibleIndexCore { get; set; } = -1;
        internal int WidthCore { get; set; } = 75;

        public string Caption { get { return _caption ?? _fieldName; } set { _caption = value; View?.OnColumnChanged(); } }

        public string FieldName { get { return _fieldName; } set { _fieldName = value; View?.OnColumnChanged(); } }

        public bool Visible { get { return VisibleCore; } set { VisibleCore = value; View?.OnColumnChanged(); } }

        /// <summary>The column's place among the shown columns (-1: after those that have one).</summary>
        public int VisibleIndex { get { return VisibleIndexCore; } set { VisibleIndexCore = value; View?.OnColumnChanged(); } }

        public int Width { get { return WidthCore; } set { WidthCore = value; View?.OnColumnChanged(); } }

        public ColumnFilterInfo FilterInfo { get { return _filterInfo; } set { _filterInfo = value; View?.OnColumnChanged(true); } }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly ColumnView _view;
        private readonly List<GridColumn> _columns = new List<GridColumn>();

        internal GridColumnCollection(ColumnView view) { _view = view; }

        public int Count { get { return _columns.Count; } }
        public GridColumn this[int index] { get { return _columns[index]; } }

        /// <summary>The column of this field name, or null.</summary>
        public GridColumn this[string fieldName] { get { return _columns.Find(c => c.FieldName == fieldName); } }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                column.View = _view;
                _columns.Add(column);
            }
            _view.OnColumnChanged();
        }

        public IEnumerator<GridColumn> GetEnumerator() { return _columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _columns.GetEnumerator(); }
    }
}
