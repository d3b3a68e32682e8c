/*
 * Registers a new student or edits an existing one, and places that student in a class, group and
 * section for the current session. The lookups cascade: a class change reloads the groups, and a
 * group change reloads the sections and additional subjects, each time selecting the first item.
 * The father and mother guardian boxes copy that parent's details into the guardian fields, and
 * TextChanged handlers keep them in step while the box stays checked. The same-address box mirrors
 * the two address memos in the same way. Save builds a StudentModel and an AdmissionModel,
 * validates them, hands both to Student.SaveNext and resets the form. Search loads the chosen
 * student and that student's admission for the session.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using School.Utilities;
using School.DbContext;
using School.Models;
using School.Models.App;
using System.Drawing.Imaging;
using School.Views.Edu;
using School.ViewModels;
using School.Views;
using System.Linq;

namespace School.Add_ons {
    [FormInfo(DisplayName = "Add-ons: Admission (Next)", Assignable = true)]
    public partial class XtraFrmAdmissionNext : XtraForm {
        /// <summary>
        /// Collects the present and permanent address of each successful save for the life of the
        /// form. Being a set, it holds each distinct string once.
        /// </summary>
        private HashSet<string> _addressList = new HashSet<string>();
        public XtraFrmAdmissionNext() {
            // Must run first, because every control used below is created in InitializeComponent.
            InitializeComponent();
            DevExHelper.ReadOnly(txtStudId);
            pnlCenter.MakeCenterToForm(this);
            txtRoll.DigitsOnly();
            txtRoll.PreventPaste();
            // The picker disallows null input, so it gets a concrete starting date.
            dtpDateOfBirth.DateTime = Settings.Today;
            // These two subscriptions form the lookup cascade. Setting lupClass.EditValue calls
            // LoadGroup, which sets lupGroup.EditValue, which loads sections and additional
            // subjects.
            lupClass.EditValueChanged += OnClassEditValueChanged;
            lupGroup.EditValueChanged += OnGroupEditValuedChanged;
        }

        private void OnClassEditValueChanged(object sender, EventArgs e) {
            // A different class makes the bound groups stale, so they are reloaded and the first
            // is selected, which in turn raises the group handler.
            LoadGroup();
        }
        private void OnGroupEditValuedChanged(object sender, EventArgs e) {
            // Both ids are read at the moment the group changes, so sections and additional
            // subjects always match the class and group currently shown.
            int classId = lupClass.EditValue.ToInt32();
            int groupId = lupGroup.EditValue.ToInt32();
            LoadSection(classId, groupId);
            LoadAdditionalSubject(classId, groupId);
        }
        /// <summary>
        /// Binds Name as the display text and Id as the value. Disabling the text editor restricts
        /// the user to list items.
        /// </summary>
        private void LoadAdditionalSubject(int classId, int groupId) {
            var data = Student.GetAdditionalSubject(classId,groupId);
            lupAdditionalSubject.Bind(data, "Name", "Id", true);
            lupAdditionalSubject.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // With an empty list, this method selects nothing.
            if (data.Any()) lupAdditionalSubject.EditValue = data.First().Id;
        }

        private void LoadGroup() {
            // The class id is read from the lookup at call time, so this must run after a class is
            // selected.
            var classId = lupClass.EditValue.ToInt32();
            var data = Group.Get(classId);
            lupGroup.Bind(data, "Name", "Id", true);
            lupGroup.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (data.Any()) {
                // This assignment raises OnGroupEditValuedChanged, which loads sections and
                // additional subjects for the pair.
                lupGroup.EditValue = data.First().Id;
            }
        }

        private void XtraFrmAdmissionNext_Load(object sender, EventArgs e) {
            // The caption repeats the window title, so both show the same text.
            lblCaption.Text = Text;
            // Lookups are filled here, on Load, rather than in the constructor. ResetForm also
            // fetches the next student id.
            ResetForm();
        }

        private void LoadClass() {
            var data = Class.GetActive();
            lupClass.Bind(data, "Name", "Id", true);
            lupClass.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Selecting the first active class raises OnClassEditValueChanged whenever the value
            // actually changes.
            if (data.Any()) lupClass.EditValue = data.First().Id;
        }

        private void LoadSection(int classId, int groupId) {
            var data = Section.GetActive(classId, groupId);
            lupSection.Bind(data, "Name", "Id", true);
            lupSection.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Picks the first section as a default. LoadStudent later overwrites it with the saved
            // section.
            if (data.Any()) lupSection.EditValue = data.First().Id;
        }
        private void LoadRelationship() {
            var data = Relationship.Get();
            lupRelationship.Bind(data, "Name", "Id", true);
            lupRelationship.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (data.Any()) lupRelationship.EditValue = data.First().Id;
        }
        private void LoadGender() {
            // Uses the student-specific gender list. The first entry becomes the default.
            var data = Gender.GetStudentGender();
            lupGender.Bind(data, "Name", "Id", true);
            lupGender.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (data.Any()) lupGender.EditValue = data.First().Id;
        }
        private void LoadBloodGroup() {
            var data = BloodGroup.Get();
            lupBloodGroup.Bind(data, "Name", "Id", true);
            lupBloodGroup.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (data.Any()) lupBloodGroup.EditValue = data.First().Id;
        }
        private void LoadReligion() {
            var data = Religion.Get();
            lupReligion.Bind(data, "Name", "Id", true);
            lupReligion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (data.Any()) lupReligion.EditValue = data.First().Id;
        }

        /// <summary>
        /// Father is Guardian is check change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFatherGuardian_CheckedChanged(object sender, EventArgs e) {
            // When checked, the mother box is first cleared and disabled. If it was checked, its
            // own handler runs and makes the guardian fields editable. The lines after it then set
            // them read-only again, so this order must stay.
            if (chkFatherGuardian.Checked) {
                chkMotherGuardian.Checked = false;
                chkMotherGuardian.Enabled = false;
                txtGuardianName.ReadOnly = true;
                txtGuardianNameBengali.ReadOnly = true;
                txtGuardianMobile.ReadOnly = true;
                // Copies the father's current values once. The father TextChanged handlers keep
                // them in step after that.
                txtGuardianName.Text = txtFatherName.Text;
                txtGuardianNameBengali.Text = txtFatherNameBengali.Text;
                txtGuardianMobile.Text = txtFatherMobile.Text;
                // When the relationship list is not bound as List<RelationshipModel>, the method
                // stops here. The guardian fields are already filled, and the relationship is left
                // unchanged.
                var list = lupRelationship.Properties.DataSource as List<RelationshipModel>;
                if (list == null) return;
                foreach (var item in list) {
                    // Matches the name case-insensitively, so an item named "Father" or "FATHER"
                    // is selected and the lookup is locked. With no such item, the relationship
                    // stays enabled.
                    if (!item.Name.ToLower().Equals("father")) continue;
                    lupRelationship.EditValue = item.Id;
                    lupRelationship.Enabled = false;
                    break;
                }
            } else {
                // Unchecking gives control back to the user but keeps the text that was copied.
                // The guardian fields keep the father's values, now editable.
                chkMotherGuardian.Enabled = true;
                txtGuardianName.ReadOnly = false;
                txtGuardianNameBengali.ReadOnly = false;
                txtGuardianMobile.ReadOnly = false;
                lupRelationship.Enabled = true;
            }
        }
        /// <summary>
        /// Mother is Guardian is check change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMotherGuardian_CheckedChanged(object sender, EventArgs e) {
            // The mirror of the father handler. The father box is cleared and disabled before the
            // guardian fields are locked, so its else branch cannot leave them editable.
            if (chkMotherGuardian.Checked) {
                chkFatherGuardian.Checked = false;
                chkFatherGuardian.Enabled = false;
                txtGuardianName.ReadOnly = true;
                txtGuardianNameBengali.ReadOnly = true;
                txtGuardianMobile.ReadOnly = true;
                txtGuardianName.Text = txtMotherName.Text;
                txtGuardianNameBengali.Text = txtMotherNameBengali.Text;
                txtGuardianMobile.Text = txtMotherMobile.Text;
                var list = lupRelationship.Properties.DataSource as List<RelationshipModel>;
                if (list == null) return;
                foreach (var item in list) {
                    // Looks for the item named "mother" in any casing and selects and locks it.
                    if (!item.Name.ToLower().Equals("mother")) continue;
                    lupRelationship.EditValue = item.Id;
                    lupRelationship.Enabled = false; 
                    break;
                }
            } else {
                // Re-enables the father box and unlocks the guardian fields. The copied text
                // stays.
                chkFatherGuardian.Enabled = true;
                txtGuardianName.ReadOnly = false;
                txtGuardianNameBengali.ReadOnly = false;
                txtGuardianMobile.ReadOnly = false;
                lupRelationship.Enabled = true;
            }
        }

        /// <summary>
        /// Father Name Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFatherName_TextChanged(object sender, EventArgs e) {
            // Keeps the guardian name equal to the father's name only while the father is marked
            // as guardian. Each keystroke is copied.
            if (chkFatherGuardian.Checked)
                txtGuardianName.Text = txtFatherName.Text;
        }
        /// <summary>
        /// Father Name(Bengali) is Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFatherNameBengali_TextChanged(object sender, EventArgs e) {
            // The same sync for the Bengali father name.
            if (chkFatherGuardian.Checked)
                txtGuardianNameBengali.Text = txtFatherNameBengali.Text;
        }
        /// <summary>
        /// Father Mobile Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFatherMobile_TextChanged(object sender, EventArgs e) {
            // The same sync for the father's mobile number.
            if (chkFatherGuardian.Checked)
                txtGuardianMobile.Text = txtFatherMobile.Text;
        }

        /// <summary>
        /// Mother Name Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMotherName_TextChanged(object sender, EventArgs e) {
            // Keeps the guardian name equal to the mother's name only while the mother is marked
            // as guardian.
            if (chkMotherGuardian.Checked)
                txtGuardianName.Text = txtMotherName.Text;
        }
        /// <summary>
        /// Mother Name(Bengali) is Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMotherNameBengali_TextChanged(object sender, EventArgs e) {
            // The same sync for the Bengali mother name.
            if (chkMotherGuardian.Checked)
                txtGuardianNameBengali.Text = txtMotherNameBengali.Text;
        }
        /// <summary>
        /// Mother Mobile Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMotherMobile_TextChanged(object sender, EventArgs e) {
            // The same sync for the mother's mobile number.
            if (chkMotherGuardian.Checked)
                txtGuardianMobile.Text = txtMotherMobile.Text;
        }

        /// <summary>
        /// Same address is checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSameAddress_CheckedChanged(object sender, EventArgs e) {
            // Unchecking does nothing, so both addresses keep their current text.
            if (!chkSameAddress.Checked) return;
            // Whichever side has text wins. For example, if present is "Road 1" and permanent is
            // empty, permanent becomes "Road 1". If present is empty, permanent is copied into
            // present, even when it is empty too.
            if (txtPresentAddress.TextLen() > 0)
                txtPermanentAddress.Text = txtPresentAddress.Text;
            else
                txtPresentAddress.Text = txtPermanentAddress.Text;
        }
        /// <summary>
        /// Present Address is text changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPresentAddress_TextChanged(object sender, EventArgs e) {
            // IsEditorActive limits mirroring to the user typing in this box. Text set by code,
            // such as ResetForm clearing the memos or the other memo's own mirroring, is not
            // copied back.
            if (chkSameAddress.Checked && txtPresentAddress.IsEditorActive)
                txtPermanentAddress.Text = txtPresentAddress.Text;
        }

        /// <summary>
        /// Browse photo click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowsePhoto_Click(object sender, EventArgs e) {
            // Opens in the root of drive C with a single-file image filter.
            XtraOpenFileDialog dialog = new XtraOpenFileDialog {
                InitialDirectory = @"C:\",
                Filter =
                    "Supported Images|*.bmp;*.jpeg;*.jpg;*.png;*.gif",
                Title = @"Browse Image",
                Multiselect = false,
                SupportMultiDottedExtensions = true
            };

            // On cancel, the current photo and button states stay as they are.
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The file's bytes, so the file is not held open while the photo is shown.
            var photo = System.IO.File.ReadAllBytes(dialog.FileName);
            // The picture editor displays the raw bytes, and GetImageArray later reads them back
            // through Image.
            picBoxStudPhoto.EditValue = photo;
            // A photo is now present, so it can be removed.
            btnRemovePhoto.Enabled = true;
        }
        /// <summary>
        /// Remove photo click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemovePhoto_Click(object sender, EventArgs e) {
            // Clearing Image empties the editor, so GetImageArray returns an empty array on the
            // next save.
            picBoxStudPhoto.Image = null;
            btnRemovePhoto.Enabled = false;
            // Moves focus to Browse so another photo can be chosen at once.
            btnBrowsePhoto.Focus();
        }
        private byte[] GetImageArray() {
            var image = picBoxStudPhoto.Image;
            // With no photo, returns an empty array rather than null, so StudentModel.Photo is
            // never null from this path.
            if (image == null) return new byte[] { };
            // An image that is already 200x200 is encoded to PNG unchanged.
            if (image.Size == new System.Drawing.Size(200, 200))
                return image.ToByteArray(ImageFormat.Png);
            // Any other size is captured as the editor renders it. The control is 200x200 and in
            // Zoom mode, so a 400x300 photo is drawn at 200x150 with white bands above and below.
            // Those bands, and any mouse-wheel zoom, become part of the saved PNG.
            using var bmp = new System.Drawing.Bitmap(picBoxStudPhoto.Width, picBoxStudPhoto.Height,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // Fixes the saved bitmap at 72 dpi whatever the screen resolution.
            bmp.SetResolution(72, 72);
            picBoxStudPhoto.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, picBoxStudPhoto.Width, picBoxStudPhoto.Height));
            return bmp.ToByteArray(ImageFormat.Png);
        }

        private void txtPermanentAddress_TextChanged(object sender, EventArgs e) {
            // The permanent-side counterpart of the present-address mirror, with the same
            // IsEditorActive guard against echoing text set by code.
            if (chkSameAddress.Checked && txtPermanentAddress.IsEditorActive)
                txtPresentAddress.Text = txtPermanentAddress.Text;
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure. It focuses that field
        /// before the message box so the user lands on it. Names are checked from the model after
        /// trimming, so whitespace-only names fail. Mobile numbers are checked from the control
        /// text through IsMobileNumberValid. Other fields, such as previous institution and
        /// occupation, are optional.
        /// </summary>
        private bool IsValid(StudentModel student) {
            if (student.StudName.Trim().Length == 0) {
                txtName.Focus();
                MsgBox.Exclamation("Student name is required.");
                return false;
            }
            if (!txtMobile.Text.IsMobileNumberValid()) {
                txtMobile.Focus();
                MsgBox.Exclamation("Student mobile number is required.");
                return false;
            }
            if (student.FatherName.Trim().Length == 0) {
                txtFatherName.Focus();
                MsgBox.Exclamation("Father name is required.");
                return false;
            }
            if (!txtFatherMobile.Text.IsMobileNumberValid()) {
                txtFatherMobile.Focus();
                MsgBox.Exclamation("Father's mobile number is required.");
                return false;
            }
            if (student.MotherName.Trim().Length == 0) {
                txtMotherName.Focus();
                MsgBox.Exclamation("Mother name is required.");
                return false;
            }
            if (!txtMotherMobile.Text.IsMobileNumberValid()) {
                txtMotherMobile.Focus();
                MsgBox.Exclamation("Mother's mobile number is required.");
                return false;
            }
            if (student.GuardianName.Trim().Length == 0) {
                txtGuardianName.Focus();
                MsgBox.Exclamation("Guardian name is required.");
                return false;
            }
            if (!txtGuardianMobile.Text.IsMobileNumberValid()) {
                txtGuardianMobile.Focus();
                MsgBox.Exclamation("Guardian's mobile number is required.");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // The model is built before validation, so GetImageArray runs even when validation
            // fails.
            var model = GetStudentModel();
            if (!IsValid(model)) return;
            var admission = GetAdmissionModel();

            // The mode is read from the button caption. ResetForm sets "Save" and LoadStudent sets
            // "Update".
            if (btnSave.Text.Equals("Save")) {
                // In Save mode the student id is sent as 0, and the previewed next id is not used
                // for the StudentModel. The admission model still takes its StudId from
                // txtStudId.EditValue.
                model.StudId = 0;
            }
            // Returns the student id, or 0 when saving failed.
            var id = Student.SaveNext(model,admission);
            if (id == 0) {
                // On failure the form keeps its input so the user can try again.
                MsgBox.Error();
                return;
            }
            _addressList.Add(model.PermanentAddress);
            _addressList.Add(model.PresentAddress);
            var msg = string.Empty;
            // Tag is set only by LoadStudent. It therefore matches the returned id only when an
            // existing student was edited. For example, loading 105 and saving returns 105, so the
            // message says "Updated".
            if (txtStudId.Tag.ToInt32() == id) {
                msg += @"Id: " + id + Environment.NewLine;
                msg += @"Name: " + model.StudName + Environment.NewLine;
                msg += @"Updated successfully.";
            }
            else {
                msg += @"Id: " + id + Environment.NewLine;
                msg += @"Name: " + model.StudName + Environment.NewLine;
                msg += @"Saved successfully.";
            }
            // Resets before the message box, so the next id is already shown while the
            // confirmation is open.
            ResetForm();
            MsgBox.Info(msg);
        }

        private string MapWithTemplate(GeneralViewModel item,TemplateModel template) {
            // Maps each brace token to its field of the view model.
            Dictionary<string, string> dic = new Dictionary<string, string> {
                {"{StudId}", item.StudId},
                {"{StudName}", item.StudName},
                {"{ClassName}", item.ClassName},
                {"{GroupName}", item.GroupName},
                {"{SectionName}", item.SectionName},
                {"{Roll}", item.Roll},
                {"{SessionName}", item.SessionName}
            };
            StringBuilder stringBuilder = new StringBuilder(template.Content);
            foreach (var placeholder in dic) {
                // StringBuilder.Replace changes every occurrence of a token, and a null value
                // removes the token. For example, "Roll {Roll} of {ClassName}" with Roll "7" and
                // ClassName "Six" becomes "Roll 7 of Six".
                stringBuilder.Replace(placeholder.Key, placeholder.Value);
            }
            return stringBuilder.ToString();
        }

        private AdmissionModel GetAdmissionModel() {
            AdmissionModel model = new AdmissionModel();
            // The session comes from global Settings rather than from a control, so every
            // admission made here belongs to the active session.
            model.SessionId = Settings.SessionId;
            // Reads EditValue, while GetStudentModel reads Text. On a new student this holds the
            // id previewed by ResetForm.
            model.StudId = txtStudId.EditValue.ToInt32();
            model.ClassId = lupClass.EditValue.ToInt32();
            model.GroupId = lupGroup.EditValue.ToInt32();
            model.SectionId = lupSection.EditValue.ToInt32();
            model.Roll = txtRoll.EditValue.ToInt32();
            // chkWaiver stores ValueChecked 1 and ValueUnchecked 0, with null shown as unchecked,
            // so this is normally 1 or 0.
            model.Waiver = chkWaiver.EditValue.ToInt32();
            model.AdditionalSubjectId = lupAdditionalSubject.EditValue.ToInt32();
            return model;
        }

        private void ResetForm() {
            // Fetches the id the next new student is expected to get and shows it in the read-only
            // box.
            txtStudId.EditValue = Student.GetNextId();
            LoadGender();
            LoadBloodGroup();
            LoadReligion();
            LoadRelationship();
            LoadClass();
            // Called explicitly because LoadClass raises the class handler only when the selected
            // class actually changes. This keeps groups, sections and subjects reloaded on every
            // reset.
            LoadGroup();

            txtRoll.Text = string.Empty;
            // Clearing Tag marks the form as holding no loaded student, which btnSave_Click uses
            // to pick its message.
            txtStudId.Tag = null;
            txtName.Text = string.Empty;
            txtNameBengali.Text = string.Empty;
            dtpDateOfBirth.DateTime = Settings.Today;
            txtMobile.Text = string.Empty;
            txtPresentAddress.Text = string.Empty;
            txtPermanentAddress.Text = string.Empty;
            txtPreviousInstitution.Text = string.Empty;
            // If a guardian box is still checked, these clears also empty the guardian fields
            // through the sync handlers. Those fields are cleared explicitly just below in any
            // case.
            txtFatherName.Text = string.Empty;
            txtFatherNameBengali.Text = string.Empty;
            txtFatherMobile.Text = string.Empty;
            txtMotherName.Text = string.Empty;
            txtMotherNameBengali.Text = string.Empty;
            txtMotherMobile.Text = string.Empty;
            txtGuardianName.Text = string.Empty;
            txtGuardianNameBengali.Text = string.Empty;
            txtGuardianMobile.Text = string.Empty;
            txtOccupation.Text = string.Empty;
            picBoxStudPhoto.EditValue = null;
            // Unchecking runs the else branches, which make the guardian fields editable and the
            // relationship lookup enabled again.
            chkFatherGuardian.Checked = false;
            chkMotherGuardian.Checked = false;
            chkSameAddress.Checked = false;
            chkWaiver.Checked = false;
            // Re-enables placement for a fresh admission.
            lupClass.Enabled = true;
            lupGroup.Enabled = true;
            lupSection.Enabled = true;
            txtRoll.Enabled = true;
            // Puts the form back into new-student mode for btnSave_Click.
            btnSave.Text = @"Save";
        }

        private StudentModel GetStudentModel() {
            // Collects the personal and parent data only. Placement fields go into
            // GetAdmissionModel, and the photo is produced by GetImageArray.
            return new StudentModel {
                StudId = txtStudId.Text.ToInt32(),
                StudName = txtName.Text,
                StudNameBengali = txtNameBengali.Text,
                DateOfBirth = dtpDateOfBirth.DateTime,
                Gender = lupGender.EditValue.ToInt32(),
                BloodGroup = lupBloodGroup.EditValue.ToInt32(),
                Religion = lupReligion.EditValue.ToInt32(),
                Mobile = txtMobile.Text,
                PresentAddress = txtPresentAddress.Text,
                PermanentAddress = txtPermanentAddress.Text,
                PreviousInstitution = txtPreviousInstitution.Text,
                FatherName = txtFatherName.Text,
                FatherNameBengali = txtFatherNameBengali.Text,
                FatherMobile = txtFatherMobile.Text,
                MotherName = txtMotherName.Text,
                MotherNameBengali = txtMotherNameBengali.Text,
                MotherMobile = txtMotherMobile.Text,
                GuardianName = txtGuardianName.Text,
                GuardianNameBengali = txtGuardianNameBengali.Text,
                GuardianMobile = txtGuardianMobile.Text,
                Occupation = txtOccupation.Text,
                Relationship = lupRelationship.EditValue.ToInt32(),
                Photo = GetImageArray()
            };
        }
        private void btnClear_Click(object sender, EventArgs e) {
            // Discards all input and starts a new student with a freshly fetched id.
            ResetForm();
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            XtraFrmSearch frm = new XtraFrmSearch();
            // Subscribes before showing the dialog modally, so a selection made inside it reaches
            // OnSearchCompleted.
            frm.SearchCompleted += OnSearchCompleted;
            frm.ShowDialog();
        }

        private void OnSearchCompleted(object sender, EventArgs e) {
            // The search form passes the chosen student id as sender. A value of zero or less
            // means no student is loaded.
            var studId = sender.ToInt32();
            if (studId > 0) LoadStudent(studId);
        }

        private void LoadStudent(int studId) {
            //Load Student
            var model = Student.Get(studId);
            // When no student is found, the form keeps its current content.
            if (model == null) return;
            // Starts from a reset form, so no check, lock or placement of a student loaded before stays.
            ResetForm();
            txtStudId.EditValue = model.StudId;
            // Tag records the loaded id, so a later save can report "Updated".
            txtStudId.Tag = model.StudId;
            txtName.Text = model.StudName;
            txtNameBengali.Text = model.StudNameBengali;
            dtpDateOfBirth.DateTime = model.DateOfBirth;
            lupGender.EditValue = model.Gender;
            lupBloodGroup.EditValue = model.BloodGroup;
            lupReligion.EditValue = model.Religion;
            txtMobile.Text = model.Mobile;
            txtPresentAddress.Text = model.PresentAddress;
            txtPermanentAddress.Text = model.PermanentAddress;
            txtPreviousInstitution.Text = model.PreviousInstitution;
            txtFatherName.Text = model.FatherName;
            txtFatherNameBengali.Text = model.FatherNameBengali;
            txtFatherMobile.Text = model.FatherMobile;
            txtMotherName.Text = model.MotherName;
            txtMotherNameBengali.Text = model.MotherNameBengali;
            txtMotherMobile.Text = model.MotherMobile;
            txtGuardianName.Text = model.GuardianName;
            txtGuardianNameBengali.Text = model.GuardianNameBengali;
            txtGuardianMobile.Text = model.GuardianMobile;
            txtOccupation.Text = model.Occupation;
            lupRelationship.EditValue = model.Relationship;
            picBoxStudPhoto.EditValue = model.Photo;
            // Remove is enabled only when a stored photo has bytes.
            btnRemovePhoto.Enabled = (model.Photo.Length > 0);
            // Switches btnSave_Click into update mode, which keeps the loaded id.
            btnSave.Text = @"Update";
            // A guardian name equal to the father's name, ignoring case, checks the father box.
            // That copies the father fields over the guardian fields and selects the "father"
            // relationship, replacing the relationship set above. The father is tried first, so if
            // both names match, the father wins.
            if (model.FatherName.Equals(model.GuardianName, StringComparison.OrdinalIgnoreCase)) {
                chkFatherGuardian.Checked = true;
            } else if (model.MotherName.Equals(model.GuardianName, StringComparison.OrdinalIgnoreCase)) {
                chkMotherGuardian.Checked = true;
            }

            // Checking the box copies present into permanent. For example, present "Road 1" and
            // permanent "road 1" leaves permanent as "Road 1".
            if (model.PresentAddress.Equals(model.PermanentAddress, StringComparison.OrdinalIgnoreCase)) {
                chkSameAddress.Checked = true;
            }

            //Check is Admitted
            var admission = Student.GetAdmission(Settings.SessionId, model.StudId);
            // No admission in the active session leaves the placement controls enabled, holding
            // the defaults from ResetForm.
            if (admission == null) {
                lupClass.Enabled = true;
                lupGroup.Enabled = true;
                lupSection.Enabled = true;
                txtRoll.Enabled = true;
                chkWaiver.Enabled = true;
                return;
            }
            // The status decides whether placement stays editable. A status of 0 keeps it
            // editable. Any other value passes class, group and section to DevExHelper.ReadOnly
            // first.
            var status = Student.GetAdmissionStatus(Settings.SessionId,model.StudId,admission.ClassId,admission.GroupId);
            if (status == 0) {
                // Setting the class reloads groups and selects the first. Clearing and then
                // setting the group forces a change event even when the same id was already
                // selected, so sections and subjects load for the saved group.
                lupClass.EditValue = admission.ClassId;
                lupGroup.EditValue = null;
                lupGroup.EditValue = admission.GroupId;
                lupSection.EditValue = null;
                // Section, roll, waiver and additional subject are set after the group, because
                // the group change selects the first section and subject. Setting them earlier
                // would be overwritten.
                lupSection.EditValue = admission.SectionId;
                txtRoll.EditValue = admission.Roll;
                chkWaiver.Checked = admission.Waiver == 1;
                lupAdditionalSubject.EditValue = admission.AdditionalSubjectId;
            }
            else {
                DevExHelper.ReadOnly(lupClass);
                DevExHelper.ReadOnly(lupGroup);
                DevExHelper.ReadOnly(lupSection);
                // The same assignment order as the editable case: class, then group through null,
                // then section and the rest.
                lupClass.EditValue = admission.ClassId;
                lupGroup.EditValue = null;
                lupGroup.EditValue = admission.GroupId;
                lupSection.EditValue = null;
                lupSection.EditValue = admission.SectionId;
                txtRoll.EditValue = admission.Roll;
                chkWaiver.Checked = admission.Waiver == 1;
                lupAdditionalSubject.EditValue = admission.AdditionalSubjectId;
            }
        }

        /// <summary>
        /// Wired to the waiver box in the designer. GetAdmissionModel reads the waiver from
        /// EditValue, not from this handler.
        /// </summary>
        private void chkWaiver_CheckedChanged(object sender, EventArgs e) {
        }

        private void OnSelected(object sender, EventArgs e) {
            // The chosen address arrives as sender. Null or empty values are ignored.
            var address = Convert.ToString(sender);
            if (string.IsNullOrEmpty(address)) return;
            // A focused address box receives the address alone.
            if (txtPresentAddress.Focused) {
                txtPresentAddress.Text = address;
            }
            else if (txtPermanentAddress.Focused) {
                txtPermanentAddress.Text = address;
            }
            else {
                // With neither box focused, the address goes to both. Present is set first, so
                // checking the same-address box copies the new address, and the permanent box is
                // then set explicitly as well.
                txtPresentAddress.Text = address;
                chkSameAddress.Checked = true;
                txtPermanentAddress.Text = address;
            }
        }
    }
}
