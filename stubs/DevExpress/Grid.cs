// Stands in for the DevExpress grid: a GridControl whose GridView shows and edits its rows in a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>Holds the data source and the DataGridView its main view draws into.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid;
        private object _dataSource;
        private BaseView _mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.FixedSingle,
                BindingContext = new BindingContext()
            };
            Controls.Add(Grid);
        }

        protected override Size DefaultSize => new Size(400, 200);
        public object DataSource { get => _dataSource; set { _dataSource = value; _mainView?.Bind(); } }
        public BaseView MainView { get => _mainView; set { _mainView = value; if (value != null) value.GridControl = this; } }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>Shows the data source again, after its rows changed in place or were added or removed.</summary>
        public void RefreshDataSource() => _mainView?.Bind();
        public void BeginInit() { }
        public void EndInit() => _mainView?.Bind();
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs
    {
        public GridColumn Column { get; internal set; }
        public ObjectState State { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _grid;
        public GridControl GridControl
        {
            get => _grid;
            set
            {
                if (_grid == value) return;
                _grid = value;
                if (value == null) return;
                if (value.MainView == null) value.MainView = this;
                Attach(value.Grid);
            }
        }
        public string Name { get; set; }
        public object DataSource => _grid?.DataSource;
        public event EventHandler DoubleClick;
        protected void OnDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected abstract void Attach(DataGridView grid);
        internal abstract void Bind();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// Of these flags the stub reads only AllowSort, and only when the source is an
        /// IBindingList. Users can't move, filter or group columns here, while DevExpress allows
        /// all three by default.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// These flags are stored but never read, so this grid shows no context menus. DevExpress
        /// opens a column header menu on right-click by default.
        /// </summary>
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; } = 30;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Bind passes on only ShowIndicator, ShowColumnHeaders and ColumnAutoWidth. ShowGroupPanel
        /// and ShowGroupExpandCollapseButtons are kept but do nothing here, whereas DevExpress
        /// shows the group-by panel above the column headers when ShowGroupPanel is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        internal ColumnHeaderCustomDrawEventArgs(Graphics graphics, GridColumn column, Rectangle bounds)
        {
            Graphics = graphics; Column = column; Bounds = bounds; Info = new GridColumnInfoArgs { Column = column };
        }
        public Graphics Graphics { get; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
        public GridColumnInfoArgs Info { get; }
        public bool Handled { get; set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>Rows of the grid control's data source in a DataGridView: row handles are its row indices.</summary>
    public class GridView : BaseView
    {
        private DataGridViewCheckBoxColumn _selector;
        private RepositoryItemTextEdit _cellRepo;
        private object _cellValue;

        public GridView() { Columns = new GridColumnCollection(this); }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int RowHeight { get; set; } = -1;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        private DataGridView Grid => GridControl?.Grid;
        public int RowCount => Grid?.Rows.Count ?? 0;
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? Grid.Rows[rowHandle].DataBoundItem : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public int FocusedRowHandle
        {
            get => Grid?.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                var column = Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (column == null || value < 0 || value >= RowCount) return;
                // Mono's grid moves the current cell, then fails scrolling it into view when no row fits on screen.
                try { Grid.CurrentCell = Grid[column.Index, value]; } catch (ArgumentOutOfRangeException) { }
            }
        }

        /// <summary>The checked rows in check-box selection, else the selected rows, else the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            int[] rows = _selector != null
                ? Grid.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells[_selector.Index].Value)).Select(r => r.Index).ToArray()
                : Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderBy(i => i).ToArray();
            return rows.Length > 0 || _selector != null || FocusedRowHandle < 0 ? rows : new[] { FocusedRowHandle };
        }

        /// <summary>What lies under a point given in the grid control's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = Grid.HitTest(point.X - Grid.Left, point.Y - Grid.Top);
            bool cell = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0;
            return new GridHitInfo
            {
                Column = ColumnAt(hit.ColumnIndex), InRowCell = cell,
                InRow = hit.RowIndex >= 0 && (cell || hit.Type == DataGridViewHitTestType.RowHeader),
                RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle
            };
        }

        private GridColumn ColumnAt(int index) => index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        internal override void Bind()
        {
            DataGridView g = Grid;
            if (g == null) return;
            object source = GridControl.DataSource;
            if (source is IEnumerable e && !(source is IList) && !(source is IListSource)) source = e.Cast<object>().ToList();
            PropertyDescriptorCollection fields = source == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(source);
            if (Columns.Count == 0)
                foreach (PropertyDescriptor field in fields) Columns.Add(new GridColumn { FieldName = field.Name, Caption = field.Name, Visible = true });

            g.DataSource = null;
            g.Columns.Clear();
            g.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.RowHeadersWidth = 24;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            if (Appearance.Row.FontOrNull != null) g.DefaultCellStyle.Font = Appearance.Row.FontOrNull;
            if (Appearance.HeaderPanel.FontOrNull != null) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.FontOrNull;
            _selector = null;
            if (OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
            {
                _selector = new DataGridViewCheckBoxColumn { Width = OptionsSelection.CheckBoxSelectorColumnWidth, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Resizable = DataGridViewTriState.False, HeaderText = "" };
                g.Columns.Add(_selector);
            }
            bool sortable = OptionsCustomization.AllowSort && source is IBindingList;
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                g.Columns.Add(column.CreateColumn(fields.Find(column.FieldName ?? "", false), sortable));
            // Mono keeps the list's old position when a shorter list is bound again.
            if (source != null && g.BindingContext?[source] is CurrencyManager cm) cm.Refresh();
            g.DataSource = source;
            FocusedRowHandle = 0;
        }

        protected override void Attach(DataGridView g)
        {
            g.DataError += (s, e) => e.ThrowException = false;
            g.CellBeginEdit += (s, e) =>
            {
                if (g.Columns[e.ColumnIndex] == _selector) return;
                GridColumn c = ColumnAt(e.ColumnIndex);
                e.Cancel = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || c == null || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
            };
            g.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || !(ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemLookUpEdit lookUp)) return;
                e.Value = lookUp.DisplayText(e.Value);
                e.FormattingApplied = true;
            };
            // Mono's combo cell writes its text into the row when the edit ends: a lookup cell keeps the chosen row's value member.
            g.CellEndEdit += (s, e) =>
            {
                if (!(ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemLookUpEdit lookUp)) return;
                DataGridViewCell cell = g[e.ColumnIndex, e.RowIndex];
                object row = lookUp.Rows.Cast<object>().FirstOrDefault(r => lookUp.TextOf(r) == Convert.ToString(cell.Value));
                if (row != null) cell.Value = lookUp.ValueOf(row);
            };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            g.MouseDoubleClick += (s, e) => OnDoubleClick(new DXMouseEventArgs(e.Button, e.Clicks, e.X + g.Left, e.Y + g.Top, e.Delta));
            g.CellPainting += (s, e) =>
            {
                if (e.RowIndex != -1 || CustomDrawColumnHeader == null || !(ColumnAt(e.ColumnIndex) is GridColumn c)) return;
                var args = new ColumnHeaderCustomDrawEventArgs(e.Graphics, c, e.CellBounds);
                CustomDrawColumnHeader(this, args);
                e.Handled = args.Handled;
            };
            g.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || !(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn) || !(ColumnAt(e.ColumnIndex)?.ColumnEdit is RepositoryItemButtonEdit b)) return;
                FocusedRowHandle = e.RowIndex;
                b.RaiseButtonClick(this, b.Buttons.FirstOrDefault());
            };
            g.EditingControlShowing += (s, e) =>
            {
                _cellRepo = ColumnAt(g.CurrentCell.ColumnIndex)?.ColumnEdit as RepositoryItemTextEdit;
                _cellValue = g.CurrentCell.Value;
                if (e.Control is ComboBox combo && ColumnAt(g.CurrentCell.ColumnIndex)?.ColumnEdit is RepositoryItemLookUpEdit lookUp)
                {
                    // The editor lists the item's rows as they are now and starts at the cell's row, not at the first.
                    combo.SelectedIndexChanged -= OnCellChoice;
                    combo.DataSource = lookUp.Rows;
                    combo.SelectedIndex = lookUp.Rows.IndexOf(lookUp.RowOf(_cellValue));
                    combo.SelectedIndexChanged += OnCellChoice;
                }
                if (!(e.Control is TextBox box)) return;
                box.TextChanged -= OnCellTextChanged;
                box.TextChanged += OnCellTextChanged;
                box.KeyPress -= OnCellKeyPress;
                box.KeyPress += OnCellKeyPress;
            };
        }

        /// <summary>A row chosen in a lookup cell: its value member goes to the row's field.</summary>
        private void OnCellChoice(object sender, EventArgs e)
        {
            var combo = (ComboBox)sender;
            GridColumn column = Grid.IsCurrentCellInEditMode ? ColumnAt(Grid.CurrentCell.ColumnIndex) : null;
            object row = GetRow(Grid.CurrentCell?.RowIndex ?? -1);
            if (combo.SelectedIndex < 0 || row == null || !(column?.ColumnEdit is RepositoryItemLookUpEdit lookUp)) return;
            TypeDescriptor.GetProperties(row)[column.FieldName]?.SetValue(row, lookUp.ValueOf(lookUp.Rows[combo.SelectedIndex]));
        }

        private void OnCellKeyPress(object sender, KeyPressEventArgs e) { if (_cellRepo != null) TextEdit.FilterKey(_cellRepo, e); }

        /// <summary>A cell editor's text changed: the column's repository item sees EditValueChanging and EditValueChanged.</summary>
        private void OnCellTextChanged(object sender, EventArgs e)
        {
            var box = (TextBox)sender;
            if (_cellRepo == null || !Grid.IsCurrentCellInEditMode) return;
            object value = TextEdit.Parse(_cellRepo, box.Text);
            if (BaseEdit.ValuesEqual(value, _cellValue)) return;
            var args = new ChangingEventArgs(_cellValue, value);
            _cellRepo.RaiseEditValueChanging(box, args);
            if (args.Cancel) { box.Text = Convert.ToString(_cellValue); return; }
            _cellValue = value;
            _cellRepo.RaiseEditValueChanged(box);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn column) { base.InsertItem(index, column); column.View = _view; }
    }

    /// <summary>A column of the view: shown when Visible, in VisibleIndex order, edited with ColumnEdit.</summary>
    public class GridColumn : Component
    {
        private int _visibleIndex = -1;
        public GridView View { get; internal set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; } = 75;
        public int VisibleIndex { get => _visibleIndex; set => _visibleIndex = value; }
        public bool Visible
        {
            get => _visibleIndex >= 0;
            set { if (value != Visible) _visibleIndex = value ? 1000 + (View?.Columns.IndexOf(this) ?? 0) : -1; }
        }
        public RepositoryItem ColumnEdit { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        internal DataGridViewColumn CreateColumn(PropertyDescriptor field, bool sortable)
        {
            DataGridViewColumn column;
            // A button edit becomes a single push button with the first button's caption only when
            // its text isn't a standard editable box. With TextEditStyle Standard the column gets
            // a plain text cell and no button, unlike DevExpress, which draws the buttons beside
            // the editable text. ShowButtonMode is never read.
            if (ColumnEdit is RepositoryItemLookUpEdit lookUp)
                column = new DataGridViewComboBoxColumn
                {
                    DataSource = RepositoryItemLookUpEdit.ListOf(lookUp.DataSource), DisplayMember = lookUp.DisplayMember,
                    ValueMember = lookUp.ValueMember, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing
                };
            else if (ColumnEdit is RepositoryItemButtonEdit button && button.TextEditStyle != TextEditStyles.Standard)
                column = new DataGridViewButtonColumn { Text = button.Buttons.FirstOrDefault()?.Caption, UseColumnTextForButtonValue = true };
            else if (ColumnEdit is RepositoryItemCheckEdit || field?.PropertyType == typeof(bool))
                column = new DataGridViewCheckBoxColumn();
            else
                column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = field?.Name ?? "";
            column.HeaderText = Caption ?? FieldName;
            column.Name = Name;
            column.Tag = this;
            column.Width = Width;
            column.FillWeight = Math.Max(1, Width);
            column.Resizable = OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
            column.SortMode = sortable && OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            if (AppearanceCell.FontOrNull != null) column.DefaultCellStyle.Font = AppearanceCell.FontOrNull;
            column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)AppearanceObject.Align(AppearanceCell.TextOptions.HAlignment, ContentAlignment.MiddleLeft);
            column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)AppearanceObject.Align(AppearanceHeader.TextOptions.HAlignment, ContentAlignment.MiddleLeft);
            if (ColumnEdit is RepositoryItemTextEdit text && text.Mask.Numeric && text.Mask.UseMaskAsDisplayFormat) column.DefaultCellStyle.Format = text.Mask.EditMask;
            return column;
        }
    }
}
