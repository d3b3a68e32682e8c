using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using School.Models;
using School.Utilities;

namespace School.Views.App
{
    /// <summary>
    /// Assigns the assignable forms to side-menu groups: names, groups, parameters and positions of
    /// the menu items, saved all at once.
    /// </summary>
    public class XtraFrmFormManager : XtraForm
    {
        private GridControl grdCtrlForms;
        private GridView grdViewForms;
        private GridControl grdCtrlItems;
        private GridView grdViewItems;
        private RepositoryItemLookUpEdit repGroup;
        private TextEdit txtMenuGroupName;
        private SimpleButton btnNewGroup;
        private SimpleButton btnAdd;
        private SimpleButton btnRemove;
        private SimpleButton btnSave;
        private List<MenuItemModel> _items;

        public XtraFrmFormManager()
        {
            InitializeComponent();
            Load += OnLoad;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            grdCtrlForms.DataSource = Assembly.GetExecutingAssembly().GetTypes()
                .Select(t => new { Type = t, Info = t.GetCustomAttribute<FormInfo>() })
                .Where(f => f.Info != null && f.Info.Assignable)
                .Select(f => new MenuItemModel { MenuName = f.Info.DisplayName, FormName = f.Type.Name, Namespace = f.Type.Namespace })
                .OrderBy(f => f.MenuName).ToList();
            LoadGroups();
            _items = DbContext.Menu.GetAssignedMenuItems();
            grdCtrlItems.DataSource = _items;
        }

        private void LoadGroups()
        {
            repGroup.DataSource = DbContext.Menu.GetMenuGroups();
            repGroup.DisplayMember = "MenuGroupName";
            repGroup.ValueMember = "MenuGroupId";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!(grdViewForms.GetFocusedRow() is MenuItemModel form)) return;
            _items.Add(new MenuItemModel
            {
                MenuName = form.MenuName,
                FormName = form.FormName,
                Namespace = form.Namespace,
                Parameter = "",
                MenuGroupId = ((List<MenuGroupModel>)repGroup.DataSource).Select(g => g.MenuGroupId).FirstOrDefault(),
                MenuPosition = _items.Count == 0 ? 1 : _items.Max(i => i.MenuPosition) + 1
            });
            grdCtrlItems.RefreshDataSource();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (!(grdViewItems.GetFocusedRow() is MenuItemModel item)) return;
            _items.Remove(item);
            grdCtrlItems.RefreshDataSource();
        }

        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtMenuGroupName.Text))
            {
                MsgBox.Exclamation("Enter the menu group name.");
                txtMenuGroupName.Focus();
                return;
            }
            var frm = new XtraFrmMenuGroup { MenuGroupName = txtMenuGroupName.Text.Trim() };
            frm.MenuGroupCompleted += (s, evt) =>
            {
                LoadGroups();
                txtMenuGroupName.Text = "";
            };
            frm.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DbContext.Menu.Save(_items))
            {
                MsgBox.Info("Saved successfully");
                _items = DbContext.Menu.GetAssignedMenuItems();
                grdCtrlItems.DataSource = _items;
            }
            else
            {
                MsgBox.Error();
            }
        }

        private static GridColumn Column(string fieldName, string caption, bool allowEdit)
        {
            var column = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true };
            column.OptionsColumn.AllowEdit = allowEdit;
            return column;
        }

        private void InitializeComponent()
        {
            grdCtrlForms = new GridControl { Location = new Point(12, 12), Size = new Size(260, 400) };
            grdViewForms = new GridView();
            grdCtrlForms.MainView = grdViewForms;
            grdViewForms.Columns.Add(Column("MenuName", "Form", false));
            grdCtrlItems = new GridControl { Location = new Point(370, 12), Size = new Size(560, 400) };
            grdViewItems = new GridView();
            grdCtrlItems.MainView = grdViewItems;
            repGroup = new RepositoryItemLookUpEdit();
            grdCtrlItems.RepositoryItems.Add(repGroup);
            var groupColumn = Column("MenuGroupId", "Group", true);
            groupColumn.ColumnEdit = repGroup;
            grdViewItems.Columns.AddRange(new[]
            {
                Column("MenuName", "Menu name", true), groupColumn, Column("Parameter", "Parameter", true),
                Column("MenuPosition", "Position", true), Column("FormName", "Form", false)
            });
            btnAdd = new SimpleButton { Text = "Add >", Location = new Point(282, 150), Size = new Size(78, 28) };
            btnRemove = new SimpleButton { Text = "< Remove", Location = new Point(282, 190), Size = new Size(78, 28) };
            txtMenuGroupName = new TextEdit { Location = new Point(370, 424), Size = new Size(200, 20) };
            btnNewGroup = new SimpleButton { Text = "New Group", Location = new Point(580, 420), Size = new Size(95, 28) };
            btnSave = new SimpleButton { Text = "Save", Location = new Point(835, 420), Size = new Size(95, 28) };
            btnAdd.Click += btnAdd_Click;
            btnRemove.Click += btnRemove_Click;
            btnNewGroup.Click += btnNewGroup_Click;
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { grdCtrlForms, grdCtrlItems, btnAdd, btnRemove, txtMenuGroupName, btnNewGroup, btnSave });
            ClientSize = new Size(944, 460);
            Name = "XtraFrmFormManager";
            Text = "Form Manager";
        }
    }
}
