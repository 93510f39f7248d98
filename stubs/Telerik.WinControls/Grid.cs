// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): RadGridView and its template, a
// control around a docked DataGridView. The grid keeps its own rows (one per item of the bound
// list), columns, filter, sort and groups, and shows them in the DataGridView; edits there are
// written back to the items. Only what this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>The designer's view definition; the grid is always a plain table.</summary>
    public class TableViewDefinition
    {
    }

    /// <summary>The settings of a grid's rows and columns; the grid reads them when it shows its rows.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        internal readonly RadGridView Grid;
        private bool allowAddNewRow = true;
        private bool allowEditRow = true;
        private bool enableFiltering;
        private bool enableCustomFiltering;
        private bool autoExpandGroups;
        private bool showRowHeaderColumn = true;
        private bool showColumnHeaders = true;
        private bool multiSelect;
        private GridViewSelectionMode selectionMode = GridViewSelectionMode.FullRowSelect;

        internal GridViewTemplate(RadGridView grid)
        {
            Grid = grid;
        }

        public GridViewColumnCollection Columns { get { return Grid.Columns; } }
        public GridViewRowCollection Rows { get { return Grid.Rows; } }
        public SortDescriptorCollection SortDescriptors { get { return Grid.SortDescriptors; } }
        public GroupDescriptorCollection GroupDescriptors { get { return Grid.GroupDescriptors; } }

        /// <summary>Shows the new-row line under the rows when the bound list can add items.</summary>
        public bool AllowAddNewRow
        {
            get { return allowAddNewRow; }
            set
            {
                if (allowAddNewRow == value) return;
                allowAddNewRow = value;
                Grid.Reset();
            }
        }

        public bool AllowEditRow
        {
            get { return allowEditRow; }
            set { allowEditRow = value; Grid.ApplyOptions(); }
        }

        public bool EnableFiltering
        {
            get { return enableFiltering; }
            set
            {
                if (enableFiltering == value) return;
                enableFiltering = value;
                Grid.Reset();
            }
        }

        /// <summary>With EnableFiltering, raises the grid's CustomFiltering for each row.</summary>
        public bool EnableCustomFiltering
        {
            get { return enableCustomFiltering; }
            set
            {
                if (enableCustomFiltering == value) return;
                enableCustomFiltering = value;
                Grid.Reset();
            }
        }

        /// <summary>Groups start expanded; setting it expands the groups there are.</summary>
        public bool AutoExpandGroups
        {
            get { return autoExpandGroups; }
            set { autoExpandGroups = value; Grid.ResetGroupExpansion(); }
        }

        public bool ShowRowHeaderColumn
        {
            get { return showRowHeaderColumn; }
            set { showRowHeaderColumn = value; Grid.ApplyOptions(); }
        }

        public bool ShowColumnHeaders
        {
            get { return showColumnHeaders; }
            set { showColumnHeaders = value; Grid.ApplyOptions(); }
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; Grid.ApplyOptions(); }
        }

        public GridViewSelectionMode SelectionMode
        {
            get { return selectionMode; }
            set { selectionMode = value; Grid.ApplyOptions(); }
        }

        /// <summary>
        /// These flags are only stored and nothing in this stub reads them: whatever they hold, the
        /// user cannot delete a row, drag a column to a new place or resize a row in the
        /// DataGridView. Telerik turns those user actions and their menus on or off with them.
        /// </summary>
        public bool AllowDeleteRow { get; set; } = true;
        public bool AllowCellContextMenu { get; set; } = true;
        public bool AllowColumnChooser { get; set; } = true;
        public bool AllowColumnHeaderContextMenu { get; set; } = true;
        public bool AllowColumnReorder { get; set; } = true;
        public bool AllowDragToGroup { get; set; } = true;
        public bool AllowRowHeaderContextMenu { get; set; } = true;
        public bool AllowRowResize { get; set; } = true;
        public bool EnableGrouping { get; set; } = true;
        public bool EnableSorting { get; set; } = true;
        /// <summary>
        /// Only stored: no custom sorting or grouping event is raised here, so rows are always
        /// ordered and grouped by the descriptors. Telerik raises CustomSorting and CustomGrouping
        /// when these are set.
        /// </summary>
        public bool EnableCustomSorting { get; set; }
        public bool EnableCustomGrouping { get; set; }
        public bool AutoGenerateColumns { get; set; } = true;
        /// <summary>
        /// Only stored: with EnableFiltering on there is no filter row to type in, unlike Telerik,
        /// which shows one under the column headers. Rows are filtered here only by each column's
        /// FilterDescriptor and by CustomFiltering.
        /// </summary>
        public bool ShowFilteringRow { get; set; } = true;
        /// <summary>
        /// Only stored: the grid is laid out as a plain table whatever view definition is set. In
        /// Telerik, a column-groups or HTML view definition changes the layout.
        /// </summary>
        public TableViewDefinition ViewDefinition { get; set; }

        public void BeginInit()
        {
            Grid.BeginUpdate();
        }

        public void EndInit()
        {
            Grid.EndUpdate();
        }
    }

    public class MasterGridViewTemplate : GridViewTemplate
    {
        internal MasterGridViewTemplate(RadGridView grid) : base(grid) { }
    }

    public partial class RadGridView : RadControl
    {
        private readonly DataGridView view;
        private object dataSource;
        private IList list;
        private readonly List<GridViewRowInfo> shown = new List<GridViewRowInfo>();
        private readonly Dictionary<string, bool> expandedGroups = new Dictionary<string, bool>();
        private GridViewRowInfo currentRow;
        private int newRowIndex = -1;
        private readonly Dictionary<GridViewDataColumn, object> newRowValues = new Dictionary<GridViewDataColumn, object>();
        private int syncing;
        private int updating;
        private bool viewDirty;
        private bool fillDirty;
        private bool fillPosted;
        private readonly Thread uiThread = Thread.CurrentThread;
        private readonly Control marshal = new Control { Visible = false };
        private bool readOnly;

        public RadGridView()
        {
            Columns = new GridViewColumnCollection(this);
            MasterTemplate = new MasterGridViewTemplate(this);
            SortDescriptors.Changed += (s, e) => Reset();
            GroupDescriptors.Changed += (s, e) => Reset();

            view = new GridDataView(this)
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.SelectionChanged += View_SelectionChanged;
            view.CellValueChanged += View_CellValueChanged;
            view.CellParsing += View_CellParsing;
            view.CellFormatting += View_CellFormatting;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            // Mono's check box cell takes a click without marking itself dirty: the click commits it.
            view.CellContentClick += (s, e) => { if (view.CurrentCell is DataGridViewCheckBoxCell) view.EndEdit(); };
            view.CellClick += View_CellClick;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.MouseUp += View_MouseUp;
            view.RowPostPaint += View_RowPostPaint;
            view.DataError += (s, e) => e.ThrowException = false;
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(view);
            Size = new Size(240, 150);
            // A window of its own on the UI thread, so that a data source set from a loader thread
            // can send the DataGridView work back before the form has a window.
            IntPtr handle = marshal.Handle;
        }

        #region Events

        public event CurrentRowChangingEventHandler CurrentRowChanging;
        public event CurrentRowChangedEventHandler CurrentRowChanged;
        public event EventHandler SelectionChanged;
        public event GridViewCellEventHandler CellValueChanged;
        public event GridViewRowEventHandler UserAddedRow;
        public event GridViewCustomFilteringEventHandler CustomFiltering;
        public event ContextMenuOpeningEventHandler ContextMenuOpening;

        /// <summary>Raised after the grid's rows were rebuilt (a new data source or a list change).</summary>
        internal event EventHandler RowsReset;

        #endregion

        #region Properties

        public MasterGridViewTemplate MasterTemplate { get; }
        public GridViewColumnCollection Columns { get; }
        public GridViewRowCollection Rows { get; } = new GridViewRowCollection();
        public GridViewSelectedRowsCollection SelectedRows { get; } = new GridViewSelectedRowsCollection();
        public SortDescriptorCollection SortDescriptors { get; } = new SortDescriptorCollection();
        public GroupDescriptorCollection GroupDescriptors { get; } = new GroupDescriptorCollection();

        public DataGroupCollection Groups
        {
            get
            {
                if (viewDirty) ComputeView();
                return groups;
            }
        }
        private readonly DataGroupCollection groups = new DataGroupCollection();

        public GridViewRowInfo CurrentRow
        {
            get { return currentRow; }
            set { SetCurrentRow(value, false); }
        }

        public bool AllowAddNewRow { get { return MasterTemplate.AllowAddNewRow; } set { MasterTemplate.AllowAddNewRow = value; } }
        public bool AllowEditRow { get { return MasterTemplate.AllowEditRow; } set { MasterTemplate.AllowEditRow = value; } }
        public bool AllowDeleteRow { get { return MasterTemplate.AllowDeleteRow; } set { MasterTemplate.AllowDeleteRow = value; } }
        public bool EnableFiltering { get { return MasterTemplate.EnableFiltering; } set { MasterTemplate.EnableFiltering = value; } }
        public bool EnableCustomFiltering { get { return MasterTemplate.EnableCustomFiltering; } set { MasterTemplate.EnableCustomFiltering = value; } }
        public bool EnableGrouping { get { return MasterTemplate.EnableGrouping; } set { MasterTemplate.EnableGrouping = value; } }
        public bool EnableSorting { get { return MasterTemplate.EnableSorting; } set { MasterTemplate.EnableSorting = value; } }
        public bool EnableCustomSorting { get { return MasterTemplate.EnableCustomSorting; } set { MasterTemplate.EnableCustomSorting = value; } }
        public bool EnableCustomGrouping { get { return MasterTemplate.EnableCustomGrouping; } set { MasterTemplate.EnableCustomGrouping = value; } }
        public bool MultiSelect { get { return MasterTemplate.MultiSelect; } set { MasterTemplate.MultiSelect = value; } }
        public GridViewSelectionMode SelectionMode { get { return MasterTemplate.SelectionMode; } set { MasterTemplate.SelectionMode = value; } }
        public bool ShowRowHeaderColumn { get { return MasterTemplate.ShowRowHeaderColumn; } set { MasterTemplate.ShowRowHeaderColumn = value; } }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; ApplyOptions(); }
        }

        /// <summary>
        /// This flag and the ones under it are only stored. This stub draws no group panel, no
        /// no-data text, no item tooltips, no cell error marks and no hot-tracking highlight, all
        /// of which Telerik shows when they are on.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupPanelScrollbars { get; set; } = true;
        public bool ShowHeaderCellButtons { get; set; }
        public bool ShowCellErrors { get; set; } = true;
        public bool ShowItemToolTips { get; set; } = true;
        public bool ShowNoDataText { get; set; } = true;
        public bool EnableHotTracking { get; set; } = true;

        /// <summary>
        /// A list, an IListSource (an EF ObjectResult, read once through GetList) or any sequence.
        /// Auto-generated columns are replaced by columns for the new items' properties, in
        /// declaration order; columns added by code stay and bind by FieldName. Null clears the rows.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (list is IBindingList oldList) oldList.ListChanged -= List_ListChanged;
                dataSource = value;
                list = ToList(value);
                newRowValues.Clear();
                Columns.Items.RemoveAll(c => c.IsAutoGenerated);
                PropertyDescriptorCollection properties = ItemProperties(value, list);
                foreach (GridViewDataColumn column in Columns)
                {
                    column.Property = properties.Find(column.FieldName ?? column.Name ?? "", true);
                }
                if (list != null && MasterTemplate.AutoGenerateColumns)
                {
                    foreach (PropertyDescriptor property in properties)
                    {
                        if (Columns.Items.Any(c => string.Equals(c.FieldName, property.Name, StringComparison.OrdinalIgnoreCase))) continue;
                        Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                        GridViewDataColumn column = type == typeof(DateTime) ? new GridViewDateTimeColumn()
                            : type == typeof(string) ? new GridViewTextBoxColumn() : new GridViewDataColumn();
                        column.FieldName = property.Name;
                        column.Property = property;
                        column.IsAutoGenerated = true;
                        column.Grid = this;
                        Columns.Items.Add(column);
                    }
                }
                if (list is IBindingList newList) newList.ListChanged += List_ListChanged;
                Rows.Items.Clear();
                LoadRows();
                SelectedRows.Items.Clear();
                Reset();
                RowsReset?.Invoke(this, EventArgs.Empty);
                GridViewRowInfo first = shown.OfType<GridViewDataRowInfo>().FirstOrDefault();
                // With no rows left the current row is dropped quietly: handlers read the row they get.
                if (first == null) currentRow = null;
                else SetCurrentRow(first, false);
                if (first != null) SetRowSelected(first, true);
            }
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing) marshal.Dispose();
            base.Dispose(disposing);
        }

        public void ClearSelection()
        {
            if (SelectedRows.Count == 0) return;
            SelectedRows.Items.Clear();
            SyncView();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginUpdate()
        {
            updating++;
        }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            if (updating == 0 && fillDirty) Reset();
            ApplyOptions();
        }

        public override void BeginInit()
        {
            BeginUpdate();
        }

        public override void EndInit()
        {
            EndUpdate();
        }

        #endregion

        #region Rows, filter, sort and groups

        private static IList ToList(object source)
        {
            if (source == null) return null;
            if (source is IList list) return list;
            if (source is IListSource listSource) return listSource.GetList();
            if (source is IEnumerable items) return items.Cast<object>().ToList();
            return null;
        }

        /// <summary>The item properties in declaration order: from the item type when it is known.</summary>
        private static PropertyDescriptorCollection ItemProperties(object source, IList list)
        {
            Type type = ElementType(source) ?? ElementType(list);
            if (type != null && type != typeof(object)) return TypeDescriptor.GetProperties(type);
            if (list is ITypedList typedList) return typedList.GetItemProperties(null);
            if (list != null && list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }

        private static Type ElementType(object source)
        {
            if (source == null) return null;
            Type sequence = source.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return sequence?.GetGenericArguments()[0];
        }

        /// <summary>Makes Rows follow the list, keeping the row of an item that is still there.</summary>
        private void LoadRows()
        {
            Dictionary<object, GridViewRowInfo> old = new Dictionary<object, GridViewRowInfo>(new SameObject());
            foreach (GridViewRowInfo row in Rows.Items)
            {
                if (row.DataBoundItem != null) old[row.DataBoundItem] = row;
            }
            Rows.Items.Clear();
            if (list == null) return;
            foreach (object item in list)
            {
                Rows.Items.Add(item != null && old.TryGetValue(item, out GridViewRowInfo row) ? row : new GridViewDataRowInfo(this, item));
            }
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) return;
            LoadRows();
            SelectedRows.Items.RemoveAll(r => !Rows.Items.Contains(r));
            if (currentRow != null && !Rows.Items.Contains(currentRow)) currentRow = null;
            Reset();
            RowsReset?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Recomputes the shown rows and refills the DataGridView (later, inside BeginUpdate/EndUpdate).</summary>
        internal void Reset()
        {
            viewDirty = true;
            fillDirty = true;
            if (updating > 0) return;
            ComputeView();
            if (Thread.CurrentThread == uiThread)
            {
                FillView();
                return;
            }
            if (fillPosted) return;
            fillPosted = true;
            OnUiThread(() =>
            {
                fillPosted = false;
                if (fillDirty && updating == 0) FillView();
            });
        }

        /// <summary>
        /// Runs the action now on the UI thread, or posts it there from another thread: the
        /// program sets data sources from its loader threads.
        /// </summary>
        internal void OnUiThread(Action action)
        {
            if (Thread.CurrentThread == uiThread) action();
            else if (!marshal.IsDisposed) marshal.BeginInvoke(action);
        }

        internal void ResetGroupExpansion()
        {
            expandedGroups.Clear();
            Reset();
        }

        internal void OnGroupExpandedChanged(GridViewGroupRowInfo group)
        {
            expandedGroups[group.Key] = group.IsExpanded;
            Reset();
        }

        internal void OnColumnsChanged()
        {
            Reset();
        }

        private bool PassesFilter(GridViewRowInfo row)
        {
            if (!MasterTemplate.EnableFiltering) return true;
            foreach (GridViewDataColumn column in Columns)
            {
                if (column.FilterDescriptor != null && !column.FilterDescriptor.Matches(row.GetValue(column))) return false;
            }
            if (MasterTemplate.EnableCustomFiltering && CustomFiltering != null)
            {
                GridViewCustomFilteringEventArgs args = new GridViewCustomFilteringEventArgs(row);
                CustomFiltering(this, args);
                return args.Visible;
            }
            return true;
        }

        private GridViewDataColumn ColumnFor(string propertyName)
        {
            return Columns[propertyName] ?? Columns.FirstOrDefault(c => string.Equals(c.FieldName, propertyName, StringComparison.OrdinalIgnoreCase));
        }

        private object ValueOf(GridViewRowInfo row, string propertyName)
        {
            GridViewDataColumn column = ColumnFor(propertyName);
            if (column != null) return row.GetValue(column);
            if (row.DataBoundItem == null) return null;
            return TypeDescriptor.GetProperties(row.DataBoundItem).Find(propertyName ?? "", true)?.GetValue(row.DataBoundItem);
        }

        /// <summary>Filters, then orders by the group names and the sort descriptors, then cuts the rows into groups.</summary>
        private void ComputeView()
        {
            viewDirty = false;
            shown.Clear();
            groups.Items.Clear();
            List<GridViewRowInfo> rows = Rows.Items.Where(PassesFilter).ToList();
            List<SortDescriptor> keys = GroupDescriptors.SelectMany(g => g.GroupNames).ToList();
            int groupKeys = keys.Count;
            keys.AddRange(SortDescriptors);
            IOrderedEnumerable<GridViewRowInfo> ordered = null;
            ValueComparer comparer = new ValueComparer();
            foreach (SortDescriptor key in keys)
            {
                string name = key.PropertyName;
                Func<GridViewRowInfo, object> by = r => ValueOf(r, name);
                bool ascending = key.Direction == ListSortDirection.Ascending;
                if (ordered == null) ordered = ascending ? rows.OrderBy(by, comparer) : rows.OrderByDescending(by, comparer);
                else ordered = ascending ? ordered.ThenBy(by, comparer) : ordered.ThenByDescending(by, comparer);
            }
            if (ordered != null) rows = ordered.ToList();
            if (groupKeys == 0)
            {
                shown.AddRange(rows);
                return;
            }
            GridViewGroupRowInfo group = null;
            foreach (GridViewRowInfo row in rows)
            {
                string key = string.Join("\u0001", keys.Take(groupKeys).Select(k => Convert.ToString(ValueOf(row, k.PropertyName))));
                if (group == null || group.Key != key)
                {
                    List<string> header = new List<string>();
                    foreach (GroupDescriptor descriptor in GroupDescriptors)
                    {
                        foreach (SortDescriptor name in descriptor.GroupNames)
                        {
                            GridViewDataColumn column = ColumnFor(name.PropertyName);
                            object value = ValueOf(row, name.PropertyName);
                            header.Add(string.Format(descriptor.Format ?? "{0}: {1}", column == null ? name.PropertyName : column.HeaderText,
                                column == null ? Convert.ToString(value) : column.Format(value)));
                        }
                    }
                    group = new GridViewGroupRowInfo(this, key, string.Join("; ", header));
                    group.IsExpanded = expandedGroups.TryGetValue(key, out bool expanded) ? expanded : MasterTemplate.AutoExpandGroups;
                    groups.Items.Add(group);
                }
                group.ChildRows.Add(row);
            }
            foreach (GridViewGroupRowInfo g in groups)
            {
                shown.Add(g);
                if (g.IsExpanded) shown.AddRange(g.ChildRows);
            }
        }

        /// <summary>The rows as shown: group rows and the data rows of expanded groups.</summary>
        internal IList<GridViewRowInfo> ShownRows
        {
            get
            {
                if (viewDirty) ComputeView();
                return shown;
            }
        }

        /// <summary>The rows in view after filter and sort: the group rows when grouped, else the data rows.</summary>
        public IList<GridViewRowInfo> ChildRows
        {
            get { return Groups.Count > 0 ? Groups.Cast<GridViewRowInfo>().ToList() : ShownRows.ToList(); }
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public int Compare(object a, object b)
            {
                if (a == null) return b == null ? 0 : -1;
                if (b == null) return 1;
                if (a.GetType() == b.GetType() && a is IComparable comparable) return comparable.CompareTo(b);
                return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
            }
        }

        private sealed class SameObject : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return ReferenceEquals(a, b);
            }

            public int GetHashCode(object item)
            {
                return RuntimeHelpers.GetHashCode(item);
            }
        }

        #endregion

        #region Current row and selection

        private void SetCurrentRow(GridViewRowInfo row, bool fromView)
        {
            if (row == currentRow) return;
            CurrentRowChangingEventArgs changing = new CurrentRowChangingEventArgs(currentRow, row);
            CurrentRowChanging?.Invoke(this, changing);
            if (changing.Cancel) return;
            GridViewRowInfo old = currentRow;
            currentRow = row;
            if (!fromView) SyncView();
            CurrentRowChanged?.Invoke(this, new CurrentRowChangedEventArgs(old, row));
        }

        internal bool IsRowSelected(GridViewRowInfo row)
        {
            return SelectedRows.Items.Contains(row);
        }

        /// <summary>Selecting a row without MultiSelect leaves it the only selected row.</summary>
        internal void SetRowSelected(GridViewRowInfo row, bool value)
        {
            List<GridViewRowInfo> items = SelectedRows.Items;
            if (value == items.Contains(row) && (!value || MultiSelect || items.Count == 1)) return;
            if (value)
            {
                if (!MultiSelect) items.Clear();
                items.Add(row);
            }
            else items.Remove(row);
            SyncView();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region The DataGridView

        internal void ApplyOptions()
        {
            if (view == null || MasterTemplate == null) return;
            if (Thread.CurrentThread != uiThread)
            {
                OnUiThread(ApplyOptions);
                return;
            }
            view.ReadOnly = readOnly || !MasterTemplate.AllowEditRow;
            view.RowHeadersVisible = MasterTemplate.ShowRowHeaderColumn;
            view.ColumnHeadersVisible = MasterTemplate.ShowColumnHeaders;
            view.MultiSelect = MasterTemplate.MultiSelect;
            view.SelectionMode = MasterTemplate.SelectionMode == GridViewSelectionMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            foreach (GridViewDataColumn column in Columns)
            {
                if (column.ViewColumn != null) column.ViewColumn.ReadOnly = column.ReadOnly;
            }
        }

        private bool CanAddNew
        {
            get
            {
                return MasterTemplate.AllowAddNewRow && MasterTemplate.AllowEditRow && !readOnly
                    && list is IBindingList bindingList && bindingList.AllowNew && Columns.Count > 0;
            }
        }

        private int FirstVisibleColumn()
        {
            for (int i = 0; i < view.Columns.Count; i++)
            {
                if (view.Columns[i].Visible) return i;
            }
            return -1;
        }

        private void FillView()
        {
            fillDirty = false;
            syncing++;
            try
            {
                view.Rows.Clear();
                view.Columns.Clear();
                foreach (GridViewDataColumn column in Columns)
                {
                    Type type = Nullable.GetUnderlyingType(column.DataType) ?? column.DataType;
                    DataGridViewColumn viewColumn = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    viewColumn.Name = column.Name;
                    viewColumn.HeaderText = column.HeaderText;
                    viewColumn.Width = Math.Max(column.Width, 5);
                    viewColumn.Visible = column.IsVisible;
                    viewColumn.ReadOnly = column.ReadOnly;
                    viewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    column.ViewColumn = viewColumn;
                    view.Columns.Add(viewColumn);
                }
                newRowIndex = -1;
                if (Columns.Count == 0) return;
                foreach (GridViewRowInfo row in shown)
                {
                    object[] values = new object[Columns.Count];
                    if (!(row is GridViewGroupRowInfo))
                    {
                        for (int i = 0; i < values.Length; i++) values[i] = row.GetValue(Columns[i]);
                    }
                    int index = view.Rows.Add(values);
                    if (row is GridViewGroupRowInfo)
                    {
                        // A group row shows no cells: its header is painted across the row.
                        DataGridViewRow viewRow = view.Rows[index];
                        for (int i = 0; i < values.Length; i++)
                        {
                            if (viewRow.Cells[i] is DataGridViewCheckBoxCell) viewRow.Cells[i] = new DataGridViewTextBoxCell();
                        }
                        viewRow.ReadOnly = true;
                        viewRow.DefaultCellStyle.BackColor = Color.FromArgb(225, 232, 245);
                    }
                }
                if (CanAddNew)
                {
                    newRowIndex = view.Rows.Add();
                    foreach (KeyValuePair<GridViewDataColumn, object> typed in newRowValues)
                    {
                        if (typed.Key.Index >= 0 && typed.Key.Index < view.Columns.Count) view[typed.Key.Index, newRowIndex].Value = typed.Value;
                    }
                }
            }
            finally
            {
                syncing--;
            }
            SyncView();
        }

        private void View_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count || !(shown[e.RowIndex] is GridViewGroupRowInfo group)) return;
            Rectangle bounds = e.RowBounds;
            if (view.RowHeadersVisible)
            {
                bounds.X += view.RowHeadersWidth;
                bounds.Width -= view.RowHeadersWidth;
            }
            bool selected = view.Rows[e.RowIndex].Selected;
            using (Brush brush = new SolidBrush(selected ? view.DefaultCellStyle.SelectionBackColor : Color.FromArgb(225, 232, 245)))
            using (Font font = new Font(view.Font, FontStyle.Bold))
            {
                e.Graphics.FillRectangle(brush, bounds);
                TextRenderer.DrawText(e.Graphics, (group.IsExpanded ? "- " : "+ ") + group.HeaderText, font, bounds,
                    selected ? view.DefaultCellStyle.SelectionForeColor : view.DefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        /// <summary>
        /// The DataGridView moves to its first row when its handle or binding context is made; the
        /// grid keeps its own current row and selection and shows them again afterwards.
        /// </summary>
        private sealed class GridDataView : DataGridView
        {
            private readonly RadGridView owner;

            public GridDataView(RadGridView owner)
            {
                this.owner = owner;
            }

            protected override void OnHandleCreated(EventArgs e)
            {
                owner.syncing++;
                try
                {
                    base.OnHandleCreated(e);
                }
                finally
                {
                    owner.syncing--;
                }
                owner.SyncView();
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                return owner.ProcessNewRowKey(keyData, () => base.ProcessDialogKey(keyData));
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                return owner.ProcessNewRowKey(e.KeyData, () => base.ProcessDataGridViewKey(e));
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                owner.syncing++;
                try
                {
                    base.OnBindingContextChanged(e);
                }
                finally
                {
                    owner.syncing--;
                }
                owner.SyncView();
            }
        }

        /// <summary>Shows the grid's current row and selection in the DataGridView.</summary>
        private void SyncView()
        {
            if (view == null || updating > 0 || fillDirty) return;
            if (Thread.CurrentThread != uiThread)
            {
                OnUiThread(SyncView);
                return;
            }
            syncing++;
            try
            {
                int index = currentRow == null ? -1 : shown.IndexOf(currentRow);
                int column = FirstVisibleColumn();
                if (index >= 0 && column >= 0) view.CurrentCell = view[column, index];
                else if (view.CurrentCell != null && (view.CurrentCell.RowIndex != newRowIndex || newRowIndex < 0)) view.CurrentCell = null;
                view.ClearSelection();
                foreach (GridViewRowInfo row in SelectedRows)
                {
                    int i = shown.IndexOf(row);
                    if (i < 0) continue;
                    if (MasterTemplate.SelectionMode == GridViewSelectionMode.FullRowSelect) view.Rows[i].Selected = true;
                    else if (column >= 0) view[column, i].Selected = true;
                }
            }
            catch (InvalidOperationException)
            {
                // The DataGridView refuses to move while a cell edit cannot end; it keeps its cell.
            }
            finally
            {
                syncing--;
            }
        }

        /// <summary>Shows a value set by code in its cell; a value the column's filter reads filters the rows again.</summary>
        internal void OnCellValueSet(GridViewRowInfo row, GridViewDataColumn column)
        {
            if (Thread.CurrentThread != uiThread)
            {
                OnUiThread(() => OnCellValueSet(row, column));
                return;
            }
            if (MasterTemplate.EnableFiltering && column.FilterDescriptor != null)
            {
                Reset();
                return;
            }
            int index = shown.IndexOf(row);
            if (fillDirty || index < 0 || index >= view.Rows.Count || column.Index < 0 || column.Index >= view.Columns.Count) return;
            syncing++;
            try
            {
                view[column.Index, index].Value = row.GetValue(column);
            }
            finally
            {
                syncing--;
            }
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing > 0 || view.CurrentCell == null) return;
            int index = view.CurrentCell.RowIndex;
            // Moving to another row commits what was typed on the new-row line.
            if (index != newRowIndex && newRowValues.Count > 0) BeginInvoke(new Action(CommitNewRow));
            if (index >= 0 && index < shown.Count && shown[index] is GridViewDataRowInfo) SetCurrentRow(shown[index], true);
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing > 0) return;
            if (MasterTemplate.SelectionMode == GridViewSelectionMode.None)
            {
                syncing++;
                view.ClearSelection();
                syncing--;
                return;
            }
            IEnumerable<int> indexes = MasterTemplate.SelectionMode == GridViewSelectionMode.FullRowSelect
                ? view.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                : view.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex);
            List<GridViewRowInfo> rows = indexes.Distinct().OrderBy(i => i)
                .Where(i => i >= 0 && i < shown.Count && shown[i] is GridViewDataRowInfo).Select(i => shown[i]).ToList();
            if (rows.SequenceEqual(SelectedRows.Items)) return;
            SelectedRows.Items.Clear();
            SelectedRows.Items.AddRange(rows);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string empty && empty.Length == 0 && target != typeof(string)))
            {
                return target.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(target) : null;
            }
            if (target.IsInstanceOfType(value)) return value;
            if (value is string text) return TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.CurrentCulture, text);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        private void View_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count) return;
            try
            {
                e.Value = ConvertValue(e.Value, Columns[e.ColumnIndex].DataType);
                e.ParsingApplied = true;
            }
            catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
            {
                // Left unparsed: the DataGridView reports a data error and keeps the editor open.
            }
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count) return;
            if (shown[e.RowIndex] is GridViewGroupRowInfo || view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Value = Columns[e.ColumnIndex].Format(e.Value);
            e.FormattingApplied = true;
        }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell) view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>Writes an edit to the item, or keeps an edit on the new-row line until the row is committed.</summary>
        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing > 0 || e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count) return;
            GridViewDataColumn column = Columns[e.ColumnIndex];
            object value = view[e.ColumnIndex, e.RowIndex].Value;
            if (e.RowIndex == newRowIndex)
            {
                if (value == null) newRowValues.Remove(column);
                else newRowValues[column] = value;
                return;
            }
            if (e.RowIndex >= shown.Count || !(shown[e.RowIndex] is GridViewDataRowInfo row)) return;
            row.SetValue(column, ConvertValue(value, column.DataType));
            CellValueChanged?.Invoke(this, new GridViewCellEventArgs(row, column));
        }

        /// <summary>
        /// Enter on the new-row line commits it; Escape there drops what was typed, after the
        /// DataGridView (process) has cancelled its cell edit. Other keys, and Escape elsewhere,
        /// go to the DataGridView.
        /// </summary>
        private bool ProcessNewRowKey(Keys keys, Func<bool> process)
        {
            bool onNewRow = newRowIndex >= 0 && view.CurrentCell != null && view.CurrentCell.RowIndex == newRowIndex;
            if (keys == Keys.Enter && onNewRow)
            {
                view.EndEdit();
                BeginInvoke(new Action(CommitNewRow));
                return true;
            }
            if (keys != Keys.Escape) return process();
            bool handled = process();
            // Mono leaves the focus on the hidden editing box after a cancelled edit: the grid takes it back.
            view.Focus();
            if (!onNewRow) return handled;
            newRowValues.Clear();
            syncing++;
            try
            {
                foreach (DataGridViewCell cell in view.Rows[newRowIndex].Cells) cell.Value = null;
            }
            finally
            {
                syncing--;
            }
            return true;
        }

        /// <summary>Adds one item with all the values typed on the new-row line, then raises UserAddedRow for it.</summary>
        private void CommitNewRow()
        {
            IBindingList bindingList = list as IBindingList;
            if (bindingList == null || newRowValues.Count == 0) return;
            List<KeyValuePair<GridViewDataColumn, object>> values = newRowValues.ToList();
            newRowValues.Clear();
            object item = bindingList.AddNew();
            foreach (KeyValuePair<GridViewDataColumn, object> typed in values)
            {
                typed.Key.Property?.SetValue(item, ConvertValue(typed.Value, typed.Key.DataType));
            }
            (bindingList as ICancelAddNew)?.EndNew(bindingList.IndexOf(item));
            GridViewRowInfo row = Rows.Items.FirstOrDefault(r => ReferenceEquals(r.DataBoundItem, item));
            if (row == null)
            {
                LoadRows();
                row = Rows.Items.FirstOrDefault(r => ReferenceEquals(r.DataBoundItem, item));
            }
            Reset();
            UserAddedRow?.Invoke(this, new GridViewRowEventArgs(row));
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count || !(shown[e.RowIndex] is GridViewGroupRowInfo group)) return;
            BeginInvoke(new Action(() =>
            {
                if (group.IsExpanded) group.Collapse(); else group.Expand();
            }));
        }

        /// <summary>A header click sorts by that column: ascending, then descending, then not at all.</summary>
        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!MasterTemplate.EnableSorting || e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count) return;
            string name = Columns[e.ColumnIndex].Name;
            BeginInvoke(new Action(() =>
            {
                SortDescriptor sort = SortDescriptors.FirstOrDefault(s => string.Equals(s.PropertyName, name, StringComparison.OrdinalIgnoreCase));
                BeginUpdate();
                SortDescriptors.Clear();
                if (sort == null) SortDescriptors.Add(name, ListSortDirection.Ascending);
                else if (sort.Direction == ListSortDirection.Ascending) SortDescriptors.Add(name, ListSortDirection.Descending);
                EndUpdate();
            }));
        }

        /// <summary>A right click makes the row under the mouse current, then opens the menu the handlers hand in.</summary>
        private void View_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            DataGridView.HitTestInfo hit = view.HitTest(e.X, e.Y);
            GridViewRowInfo row = null;
            if (hit.RowIndex >= 0 && hit.RowIndex < shown.Count && shown[hit.RowIndex] is GridViewDataRowInfo)
            {
                row = shown[hit.RowIndex];
                row.IsCurrent = true;
                row.IsSelected = true;
            }
            ContextMenuOpeningEventArgs args = new ContextMenuOpeningEventArgs(row);
            ContextMenuOpening?.Invoke(this, args);
            // The grid has no menu of its own: a menu opens only if a handler puts one into
            // ContextMenu. Telerik hands the handlers its default menu there.
            if (!args.Cancel && args.ContextMenu != null) args.ContextMenu.Show(view, e.Location);
        }

        #endregion
    }
}
