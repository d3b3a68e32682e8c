/*
 * Extension methods that bind and size lookup editors, wire up grid double-clicks and Enter keys,
 * restrict input to digits or block copy and paste, and centre panels inside a parent. Bind uses
 * DevExHelper.LookUpEditStyle for the shared look, then replaces the data, columns and selection.
 * The input helpers each attach event handlers, so calling one twice adds a second handler.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace School.Utilities
{
    public static class DevExtensions
    {
        /// <summary>
        /// Rebinds a lookup from scratch: the style is applied with the header hidden unless
        /// showHeader, old columns go and no value is selected; fill fits the popup to its columns.
        /// </summary>
        public static void Bind(this LookUpEdit lookUpEdit, object dataSource, string displayField, string valueField, bool displayFieldAsColumn = true, bool fill = false, bool showHeader = false)
        {
            DevExHelper.LookUpEditStyle(lookUpEdit, !showHeader);

            lookUpEdit.Properties.DisplayMember = displayField;

            lookUpEdit.Properties.ValueMember = valueField;

            lookUpEdit.Properties.DataSource = dataSource;

            // Clearing EditValue after the source swap keeps a value from the old source from
            // staying selected.
            lookUpEdit.EditValue = null;

            // The style call leaves the columns alone, so old ones are removed here before the
            // optional display column is added.
            lookUpEdit.Properties.Columns.Clear();

            if (displayFieldAsColumn) lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(displayField));

            if (fill) lookUpEdit.AutoFitPopupColumn();
        }

        public static void RowDoubleClick(this GridView gridView, Action onAction)
        {
            gridView.DoubleClick += (s, e) =>
            {
                // Ignores double-clicks without mouse data and acts only on hits in a row or cell,
                // not on headers or empty space.
                if (!(e is DXMouseEventArgs ea)) return;

                if (!(s is GridView view)) return;

                GridHitInfo info = view.CalcHitInfo(ea.Location);

                if (info.InRow || info.InRowCell) onAction();
            };
        }

        public static void AutoFitPopupColumn(this LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            lookUpEdit.Properties.PopupSizeable = false;
            // A width of 0 leaves sizing to the best-fit mode, which resizes the popup to fit its
            // columns; the user can't resize it.
            lookUpEdit.Properties.PopupWidth = 0;
        }

        public static void AutoFitPopupColumn(this RepositoryItemLookUpEdit lookUpEdit)
        {
            lookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            lookUpEdit.PopupSizeable = false;
            lookUpEdit.PopupWidth = 0;
        }

        public static void OnEnterKey(this TextEdit textBox, Action action)
        {
            // Each call adds a handler, so one Enter press runs every action registered on that
            // editor.
            textBox.KeyPress += (sender, e) => OnKeyPress(sender, e, action);
        }

        private static void OnKeyPress(object sender, KeyPressEventArgs e, Action action)
        {
            if (!(sender is TextEdit textEdit)) return;

            // Key char 13 is the carriage return sent by Enter. The press is not marked handled,
            // so it still reaches the editor.
            if (e.KeyChar != (char)13) return;

            action.Invoke();
        }

        /// <summary>
        /// Uses integer halves: a parent 500 wide and a child 200 wide give x = 150. With
        /// AnchorStyles.None, the panel keeps a proportional position when the parent resizes.
        /// </summary>
        public static void MakeHorizontalCenter(this PanelControl child, PanelControl parent)
        {
            int x = parent.Width / 2 - child.Size.Width / 2;
            child.Location = new Point(x, child.Top);
            child.Anchor = AnchorStyles.None;
        }

        public static void MakeVerticalCenter(this PanelControl child, PanelControl parent)
        {
            int y = parent.Height / 2 - child.Size.Height / 2;
            child.Location = new Point(child.Left, y);
            child.Anchor = AnchorStyles.None;
        }

        public static void MakeCenter(this PanelControl child, PanelControl parent)
        {
            int x = parent.Width / 2 - child.Size.Width / 2;
            int y = parent.Height / 2 - child.Size.Height / 2;

            child.Location = new Point(x, y);
            child.Anchor = AnchorStyles.None;
        }

        /// <summary>
        /// Centres against the form's outer size, then shifts the panel 10 left and 20 up.
        /// </summary>
        public static void MakeCenterForm(this PanelControl child, XtraForm parent)
        {
            int x = parent.Width / 2 - (child.Size.Width / 2);
            int y = parent.Height / 2 - (child.Size.Height / 2);

            child.Location = new Point(x - 10, y - 20);
            child.Anchor = AnchorStyles.None;
        }

        public static void DigitsOnly(this TextEdit textEdit)
        {
            textEdit.KeyPress += (s, e) =>
            {
                // Order matters here. The first test blocks backspace (code 8) as a non-digit, and
                // the second lets it through again; other control keys stay blocked.
                if (!char.IsDigit(e.KeyChar)) e.Handled = true;
                if (e.KeyChar == 8) e.Handled = false;
            };
        }

        public static void PreventPaste(this TextEdit textEdit)
        {
            textEdit.Properties.BeforeShowMenu += (s, e) =>
            {
                // Emptying the context menu removes copy and paste through the menu.
                e.Menu.Items.Clear();
            };

            textEdit.KeyDown += (s, e) =>
            {
                // Only exact Ctrl+C and Ctrl+V are stopped. SuppressKeyPress also keeps the
                // matching KeyPress event from firing.
                if (e.KeyData == (Keys.C | Keys.Control) || e.KeyData == (Keys.V | Keys.Control))
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            };
        }
    }
}
