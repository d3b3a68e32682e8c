/*
 * Static helpers that give DevExpress grids, lookup editors and text editors a common look and
 * behaviour, and send a report straight to a named printer. Both LookUpEditStyle overloads share
 * the same font and popup settings; the second also binds data and adds columns. The ReadOnly
 * overloads disable a control while giving it a white background and black text.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace School.Utilities
{
    public class DevExHelper
    {
        /// <summary>
        /// Only columns present at the time of the call are changed. Each call adds another header
        /// draw handler.
        /// </summary>
        public static void DisableColumnHeader(GridView gridView)
        {
            foreach (GridColumn column in gridView.Columns)
            {
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column.OptionsFilter.AllowAutoFilter = false;
                column.OptionsFilter.AllowFilter = false;
            }

            // Forcing the Normal state keeps headers from drawing a hover or pressed look.
            gridView.CustomDrawColumnHeader += (s, evt) => { evt.Info.State = ObjectState.Normal; };
        }

        public static void LookUpEditStyle(LookUpEdit lookUpEdit, bool hideHeader = false)
        {
            lookUpEdit.Properties.TextEditStyle = TextEditStyles.Standard;

            // Lets typed text that matches no item be accepted as the edit value.
            lookUpEdit.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;

            lookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;

            // Keeps the current font family and sets only the size, 9.75 pt. The header font below
            // reads the dropdown font after this change, so both share one family.
            lookUpEdit.Properties.AppearanceDropDown.Font = new Font(lookUpEdit.Properties.AppearanceDropDown.Font.FontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);

            lookUpEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;

            lookUpEdit.Properties.AppearanceDropDownHeader.Font = new Font(lookUpEdit.Properties.AppearanceDropDown.Font.FontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);

            lookUpEdit.Properties.ShowFooter = false;

            lookUpEdit.Properties.ShowHeader = !hideHeader;

            lookUpEdit.Properties.ShowPopupShadow = false;
        }

        /// <summary>
        /// Columns are appended to any already present. Unlike the other overload, this one leaves
        /// TextEditStyle unchanged.
        /// </summary>
        public static void LookUpEditStyle(LookUpEdit lookUpEdit, object dataSource, string displayMember, string valueMember, object editValue, bool hideHeader, params string[] colums)
        {
            lookUpEdit.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;

            lookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;

            lookUpEdit.Properties.AppearanceDropDown.Font = new Font(lookUpEdit.Properties.AppearanceDropDown.Font.FontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);

            lookUpEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;

            lookUpEdit.Properties.AppearanceDropDownHeader.Font = new Font(lookUpEdit.Properties.AppearanceDropDown.Font.FontFamily, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);

            lookUpEdit.Properties.ShowFooter = false;

            // This is overwritten at the end by !hideHeader, so only that last assignment takes
            // effect.
            lookUpEdit.Properties.ShowHeader = false;

            lookUpEdit.Properties.ShowPopupShadow = false;

            lookUpEdit.Properties.DataSource = dataSource;

            lookUpEdit.Properties.DisplayMember = displayMember;

            lookUpEdit.Properties.ValueMember = valueMember;

            // EditValue is set after the data source and members, so the value is matched against
            // the new data.
            lookUpEdit.EditValue = editValue;

            foreach (string column in colums) lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(column));

            lookUpEdit.Properties.ShowHeader = !hideHeader;
        }

        public static void DirectPrint(string printerName, XtraReport report)
        {
            // Prints to the named printer without a preview, and the print tool is disposed
            // afterwards.
            using (ReportPrintTool pt = new ReportPrintTool(report))
                pt.Print(printerName);
        }

        public static void ReadOnly(TextEdit textEdit)
        {
            // The control is disabled rather than made read-only, so it can't take focus; the
            // colours set next keep it looking like an input field.
            textEdit.Enabled = false;

            textEdit.BackColor = Color.White;

            textEdit.ForeColor = Color.Black;
        }

        public static void ReadOnly(DateEdit dateEdit)
        {
            dateEdit.Enabled = false;

            dateEdit.BackColor = Color.White;

            dateEdit.ForeColor = Color.Black;
        }

        public static void ReadOnly(LookUpEdit lookUp)
        {
            lookUp.Enabled = false;

            lookUp.BackColor = Color.White;

            lookUp.ForeColor = Color.Black;
        }
    }
}
