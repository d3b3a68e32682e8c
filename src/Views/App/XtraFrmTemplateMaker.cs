/*
 * Lets a user build message templates for a chosen template type by inserting {Tag} placeholders
 * from button panels, with a read-only preview that swaps each placeholder for a sample value.
 * Picking a type raises that type's tag panel and loads its saved templates into lupTemplate.
 * Picking a template loads its content into the editor. The btnSave caption is the shared state:
 * "Update" makes btnSave_Click update the selected template, and "Save" makes it ask for a name
 * and insert a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using School.DbContext.App;
using School.Models.App;
using School.Utilities;
using TextEdit = DevExpress.XtraEditors.TextEdit;

namespace School.Views.App
{
	[FormInfo(DisplayName = "V4 - Template Maker",Assignable = true)]
	public partial class XtraFrmTemplateMaker : XtraForm
	{
		/// <summary>
		/// Maps each braced placeholder to a sample value, used only for the preview; filled on
		/// load by LoadDictionary.
		/// </summary>
		private readonly Dictionary<string, string> _dictionary = new Dictionary<string, string>();

		public XtraFrmTemplateMaker()
		{
			InitializeComponent();
			DevExtensions.MakeCenterForm(pnlCenter, this);
			// A template selection replaces the editor text and sets the btnSave caption that
			// btnSave_Click reads to choose between update and insert.
			lupTemplate.EditValueChanged += OnTemplateEditValueChanged;
		}

		void OnTemplateEditValueChanged(object sender, EventArgs e)
		{
			var model = lupTemplate.GetSelectedDataRow() as TemplateModel;
			// A null row, for example after btnReset_Click clears the selection, empties the
			// editor and returns to insert mode.
			if (model == null)
			{
				txtEditor.Text = string.Empty;
				btnSave.Text = "Save";
			}
			else
			{
				txtEditor.Text = model.Content;
				btnSave.Text = "Update";
			}
		}

		private void XtraFrmTemplateMaker_Load(object sender, EventArgs e)
		{
			lblCaption.Text = Text;
			// The dictionary must be filled first, because selecting a type in LoadTemplateType
			// goes on to load a template into the editor, and TextChanged builds the preview from
			// the dictionary.
			LoadDictionary();
			LoadTemplateType();
		}

		private void LoadTemplateType()
		{
			var list = Template.GetTemplateTypes();
			DevExtensions.Bind(lupTemplateType, list, "Name", "TemplateTypeId", true);
			lupTemplateType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			// Setting the first type fires lupTemplateType_EditValueChanged. First() throws if no
			// template types are returned.
			lupTemplateType.EditValue = list.First().TemplateTypeId;
		}

		private void btnTag_Click(object sender, EventArgs e)
		{
			var btn = (SimpleButton)sender;
			// Tag "Roll" gives "{Roll}", which matches a dictionary key exactly.
			var text = "{" + btn.Tag + "}";
			var selectStart = txtEditor.SelectionStart;
			txtEditor.Text = txtEditor.Text.Insert(selectStart, text);
			GetInnerTextBox(txtEditor).Focus();
			// Puts the caret after the inserted tag: with a start of 5 and "{Roll}" (6
			// characters), the caret moves to 11.
			txtEditor.SelectionStart = selectStart + text.Length;
			txtEditor.SelectionLength = 0;
			txtEditor.ScrollToCaret();
			GetInnerTextBox(txtEditor).Focus();
		}

		/// <summary>
		/// Returns the first TextBox child of the editor, or null. Callers call Focus on the result
		/// without a null check.
		/// </summary>
		private TextBox GetInnerTextBox(TextEdit editor)
		{
			return editor == null
				? null
				: editor.Controls.OfType<TextBox>().FirstOrDefault();
		}

		private void txtEditor_TextChanged(object sender, EventArgs e)
		{
			var sb = new StringBuilder(txtEditor.Text);
			// Keys are replaced one after another. A placeholder with no key, such as {Foo},
			// appears unchanged in the preview.
			foreach (var keyValue in _dictionary)
				sb.Replace(keyValue.Key,keyValue.Value);
			txtPreview.Text = sb.ToString();
		}

		private void btnAllTag_Click(object sender, EventArgs e)
		{
			var sb = new StringBuilder();
			var tags = new List<string>();
			// Type ids 1–5 map to the same panels as lupTemplateType_EditValueChanged. Any other
			// id collects no tags, so the editor is cleared. Buttons without a Tag, such as the
			// All buttons, are skipped. Tags follow the panel's add order, so Admission yields
			// "{StudId} {StudName} {ClassName} {GroupName} {Roll} {SessionName}".
			switch (Extensions.ToInt32(lupTemplateType.EditValue))
			{
				case 1:
					foreach (var control in flpCommon.Controls)
					{
						if (!(control is SimpleButton)) continue;
						var btn = (SimpleButton)control;
						if (btn.Tag == null)
							continue;
						tags.Add(btn.Tag.ToString());
					}
					break;
				case 2:
					foreach (var control in flpAttendance.Controls)
					{
						if (!(control is SimpleButton)) continue;
						var btn = (SimpleButton)control;
						if (btn.Tag == null)
							continue;
						tags.Add(btn.Tag.ToString());
					}
					break;
				case 3:
					foreach (var control in flpCollection.Controls)
					{
						if (!(control is SimpleButton)) continue;
						var btn = (SimpleButton)control;
						if (btn.Tag == null)
							continue;
						tags.Add(btn.Tag.ToString());
					}
					break;
				case 4:
					foreach (var control in flpResult.Controls)
					{
						if (!(control is SimpleButton)) continue;
						var btn = (SimpleButton)control;
						if (btn.Tag == null)
							continue;
						tags.Add(btn.Tag.ToString());
					}
					break;
				case 5:
					foreach (var control in flpAdmission.Controls)
					{
						if (!(control is SimpleButton)) continue;
						var btn = (SimpleButton)control;
						if (btn.Tag == null)
							continue;
						tags.Add(btn.Tag.ToString());
					}
					break;
			}
			foreach (var t in tags)
			{
				sb.Append("{" + t + "} ");
			}

			// Replaces the existing text instead of appending to it. Trim removes the trailing
			// space.
			txtEditor.Text = sb.ToString().Trim();
            GetInnerTextBox(txtEditor).Focus();
            txtEditor.SelectionStart = txtEditor.Text.Length;
            txtEditor.SelectionLength = 0;
            txtEditor.ScrollToCaret();
            GetInnerTextBox(txtEditor).Focus();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Only an empty string is rejected; whitespace-only content passes.
			if (txtEditor.Text.Length == 0)
			{
				MsgBox.Warning("Template cannot be empty");
				return;
			}
			var model = new TemplateModel();
			model.Content = txtEditor.Text;
			model.TemplateTypeId = Extensions.ToInt32(lupTemplateType.EditValue);
			// The caption is set to "Update" only when a template row is selected.
			if (btnSave.Text.Equals("Update"))
			{
				model.TemplateId = Extensions.ToInt32(lupTemplate.EditValue);
				if (Template.Save(model))
					MsgBox.Info("Updated Successfully");
				else MsgBox.Error();
			}
			else
			{
				var frm = new XtraFrmInputEx();
				frm.Caption = "Save Template";
				frm.PromptText = "Enter Template Name";
				// If the dialog gives no name, nothing is saved.
				frm.ShowDialog();
				var name = frm.InputValue;
				frm.Dispose();
				if (!string.IsNullOrEmpty(name))
				{
					model.Name = name;
					if (Template.Save(model))
					{
						// Adds the new model to the bound list so the lookup can offer it without
						// a reload.
						var list = lupTemplate.Properties.DataSource as List<TemplateModel>;
						if (list != null)
						{
							list.Add(model);
						}
						// The caption is left as "Save", so the next save inserts again.
						txtEditor.Text = string.Empty;
						MsgBox.Info("Saved Successfully");
					}
					else MsgBox.Error();
				}
			}
		}

		private void lupTemplateType_EditValueChanged(object sender, EventArgs e)
		{
			var templateTypeId = Extensions.ToInt32(lupTemplateType.EditValue);
			switch (templateTypeId)
			{
				case 1:
					flpCommon.BringToFront();
					break;
				case 2:
					flpAttendance.BringToFront();
					break;
				case 3:
					flpCollection.BringToFront();
					break;
				case 4:
					flpResult.BringToFront();
					break;
				case 5:
					flpAdmission.BringToFront();
					break;
			}
			// Templates are reloaded for any id. For ids outside 1–5, the visible tag panel does
			// not change.
			LoadTemplate(templateTypeId);

		}

		private void LoadTemplate(int templateTypeId)
		{
			// Resets the editor first so that an empty list leaves a blank editor in insert mode.
			// If the list has entries, selecting the first one refills the editor and switches to
			// update mode.
			txtEditor.Text = string.Empty;
			btnSave.Text = "Save";
			var list = Template.Get(templateTypeId);
			DevExtensions.Bind(lupTemplate, list, "Name", "TemplateId", true);
			lupTemplate.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			if (list.Any())
				lupTemplate.EditValue = list.First().TemplateId;
		}

		private void LoadDictionary()
		{
			_dictionary.Clear();
			// Keys include the braces that btnTag_Click adds. Add throws on a duplicate key, and
			// the Clear above makes it safe to call this method again.
			_dictionary.Add("{StudId}", "99999");
			_dictionary.Add("{StudName}", "Demo Student");
            _dictionary.Add("{ClassName}", "Six");
            _dictionary.Add("{GroupName}", "General");
            _dictionary.Add("{SectionName}", "A");
            _dictionary.Add("{SubjectName}", "English");
            _dictionary.Add("{ExamName}", "Final Exam");
            _dictionary.Add("{TotalMarks}", "1200");
            _dictionary.Add("{ObtainedMarks}", "1000");
            _dictionary.Add("{HighestMarks}", "1000");
            _dictionary.Add("{Merit}", "1st");
            _dictionary.Add("{GPA}", "5.00");
            _dictionary.Add("{MeritPosition}", "1");
            _dictionary.Add("{LetterGrade}", "A+");
			_dictionary.Add("{SessionName}", "Year-2019");
			_dictionary.Add("{Roll}","1");
			_dictionary.Add("{InTime}","12:00 AM");
			_dictionary.Add("{OutTime}","12:45 AM");
			_dictionary.Add("{Nth}","14th");
			_dictionary.Add("{EmpId}", "1000");
            _dictionary.Add("{EmpName}", "Employee");
            _dictionary.Add("{DepartmentName}", "Administration");
			_dictionary.Add("{DesignationName}", "Director");
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			txtEditor.Text = string.Empty;
			// Clearing the selection fires OnTemplateEditValueChanged with a null row.
			lupTemplate.EditValue = null;
			btnSave.Text = "Save";
			txtEditor.Focus();
		}
	}
}
