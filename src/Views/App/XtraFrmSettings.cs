/*
 * Loads the printer, template and session lists into the settings editors, then fills every editor
 * from Settings after calling Utils.LoadAppSettings. Save Changes turns the editors into a fixed
 * list of 22 SettingModel rows, hands them to Setting.SaveChanges, and on success reloads the app
 * settings and reports it. The logo moves through picLogo: Browse puts a copy of the chosen file
 * there, Remove puts Settings.DefaultLogo there, and GetImageArray turns whatever is shown into
 * the bytes saved as setting 8.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using School.Utilities;
using School.Models.App;
using School.DbContext.App;

namespace School.Views.App
{
    [FormInfo(DisplayName = "V4 - Settings", Assignable = true)]
    public partial class XtraFrmSettings : XtraForm
    {
        public XtraFrmSettings()
        {
            InitializeComponent();
            // This call must follow InitializeComponent, because pnlCenter exists only after that
            // method has built it.
            pnlCenter.MakeCenterToForm(this);
            Load += OnLoad;
        }

        /// <summary>
        /// Runs once when the form loads. It binds the lists first and assigns the stored values
        /// afterwards, so each lookup and combo already holds its items when its value is set.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Set caption
            lblCaption.Text = Text;

            LoadInstalledPrinters();
            LoadTemplates();
            LoadSessions();
            // The Settings values read below are read only after this call.
            Utils.LoadAppSettings();

            // Institution
            txtInstituteName.Text = Settings.InstituteName;
            txtInstituteEstablished.Text = Settings.InstituteEstablished;
            txtInstituteAddress.Text = Settings.InstituteAddress;
            txtInstitutePhone.Text = Settings.InstitutePhone;
            txtInstituteEmail.Text = Settings.InstituteEmail;
            txtInstituteWebsite.Text = Settings.InstituteWebsite;
            // The stored session id is matched against the SessionId value member bound in
            // LoadSessions.
            lupSession.EditValue = Settings.SessionId;
            txtVatReg.Text = Settings.VatReg;

            // Printers
            cmbReportPrinter.Text = Settings.ReportPrinter;
            cmbReceiptPrinter.Text = Settings.ReceiptPrinter;
            chkPrintReceipt.Checked = Settings.PrintReceipt;

            // SMS
            chkCollectionSms.Checked = Settings.SendCollectionSms;
            // These template ids are matched against the TemplateId value member bound in
            // LoadTemplates.
            lupCollectionTemplate.EditValue = Settings.CollectionTemplateId;
            chkAttendanceSms.Checked = Settings.SendAttendanceSms;
            lupAttendanceTemplateIn.EditValue = Settings.AttendanceTemplateInId;
            lupAttendanceTemplateOut.EditValue = Settings.AttendanceTemplateOutId;
            chkAdmissionSms.Checked = Settings.SendAdmissionSms;
            lupAdmissionTemplate.EditValue = Settings.AdmissionTemplateId;

            // Computations
            chkCollectVat.Checked = Settings.CollectVat;
            // The designer gives this editor a P2 numeric mask, so the stored rate is shown as a
            // percentage with two decimals.
            txtVatPercent.EditValue = Settings.VatRate;

            // A null logo and a zero-length logo are treated the same way. Either one leaves the
            // picture empty, so the "Logo" null text shows. This includes the empty array that
            // GetImageArray saves after Remove.
            picLogo.Image = Settings.Logo != null && Settings.Logo.Length > 0 ? Settings.Logo.ToImage() : null;
            // Remove is offered only when a stored logo with at least one byte exists.
            btnRemovePhoto.Enabled = Settings.Logo != null && Settings.Logo.Length > 0;
            chkInsecureCollection.Checked = Settings.InsecureCollection;
        }

        /// <summary>
        /// Shows each session's Name and keeps its SessionId as the edit value. With the text
        /// editor disabled, the user can only pick an entry from the list.
        /// </summary>
        private void LoadSessions()
        {
            List<ViewModels.App.SessionViewModel> Items = DbContext.App.Session.Get();

            lupSession.Bind(Items, "Name", "SessionId", fill: true);
            lupSession.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Both combos get the same list: "None" first, then each installed printer name in the
        /// order it is listed. Each call appends to the items, so calling this a second time would
        /// repeat every entry.
        /// </summary>
        private void LoadInstalledPrinters()
        {
            cmbReportPrinter.Properties.Items.Add("None");
            cmbReceiptPrinter.Properties.Items.Add("None");

            foreach (String Item in PrinterSettings.InstalledPrinters)
            {
                cmbReportPrinter.Properties.Items.Add(Item);
                cmbReceiptPrinter.Properties.Items.Add(Item);
            }
        }

        /// <summary>
        /// All three template kinds are fetched before any binding. The attendance list is bound to
        /// both the In and Out lookups, so the two offer the same choices. Each lookup shows Name,
        /// stores TemplateId, and accepts a choice only from its list.
        /// </summary>
        private void LoadTemplates()
        {
            List<TemplateModel> TemplateCollections = Template.GetCollectionTemplates();
            List<TemplateModel> TemplateAttendances = Template.GetAttendanceTemplates();
            List<TemplateModel> TemplateAdmissions = Template.GetAdmissionTemplates();

            lupCollectionTemplate.Bind(TemplateCollections, "Name", "TemplateId", fill: true);
            lupCollectionTemplate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            lupAttendanceTemplateIn.Bind(TemplateAttendances, "Name", "TemplateId", fill: true);
            lupAttendanceTemplateIn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            lupAttendanceTemplateOut.Bind(TemplateAttendances, "Name", "TemplateId", fill: true);
            lupAttendanceTemplateOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            lupAdmissionTemplate.Bind(TemplateAdmissions, "Name", "TemplateId", fill: true);
            lupAdmissionTemplate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Builds one SettingModel per editor, ids 1 through 22. ValueType says which single value
        /// field of the row is filled: Text uses TextValue, Integer uses IntegerValue, Byte uses
        /// ByteValue, Checked uses CheckedValue, Decimal uses DecimalValue. The whole list is
        /// passed in one SaveChanges call.
        /// </summary>
        private void SaveChange()
        {
            List<SettingModel> Entities = new List<SettingModel>()
            {
                new SettingModel()
                {
                    // Each SettingId names the stored setting that the row writes. The Description
                    // strings only label the rows.
                    SettingId = 1,
                    ValueType = "Text",
                    TextValue = txtInstituteName.Text,
                    Description = "Institute Name",
                },               
                new SettingModel()
                {
                    SettingId = 2,
                    ValueType = "Text",
                    TextValue = txtInstituteEstablished.Text,
                    Description = "Institute Established",
                },
                new SettingModel()
                {
                    SettingId = 3,
                    ValueType = "Text",
                    TextValue = txtInstituteAddress.Text,
                    Description = "Institute Address",
                },
                new SettingModel()
                {
                    SettingId = 4,
                    ValueType = "Text",
                    TextValue = txtInstitutePhone.Text,
                    Description = "Institute Phone",
                },
                new SettingModel()
                {
                    SettingId = 5,
                    ValueType = "Text",
                    TextValue = txtInstituteEmail.Text,
                    Description = "Institute Email",
                },
                new SettingModel()
                {
                    SettingId = 6,
                    ValueType = "Text",
                    TextValue = txtInstituteWebsite.Text,
                    Description = "Institute Website",
                },
                new SettingModel()
                {
                    SettingId = 7,
                    ValueType = "Integer",
                    IntegerValue = lupSession.EditValue.ToInt32(),
                    Description = "Current Session",
                },
                new SettingModel()
                {
                    SettingId = 8,
                    ValueType = "Byte",
                    ByteValue = GetImageArray(),
                    Description = "Institute Logo",
                },
                new SettingModel()
                {
                    SettingId = 9,
                    ValueType = "Checked",
                    CheckedValue = chkPrintReceipt.Checked,
                    Description = "Print Collection Receipt",
                },
                new SettingModel()
                {
                    SettingId = 10,
                    ValueType = "Checked",
                    CheckedValue = chkCollectVat.Checked,
                    Description = "Collect VAT",
                },
                new SettingModel()
                {
                    SettingId = 11,
                    ValueType = "Decimal",
                    DecimalValue = txtVatPercent.EditValue.ToDecimal(),
                    Description = "VAT Percentage",
                },
                new SettingModel()
                {
                    SettingId = 12,
                    ValueType = "Text",
                    TextValue = cmbReportPrinter.Text,
                    Description = "Report Printer",
                },
                new SettingModel()
                {
                    SettingId = 13,
                    ValueType = "Text",
                    TextValue = cmbReceiptPrinter.Text,
                    Description = "Receipt Printer",
                },
                new SettingModel()
                {
                    SettingId = 14,
                    ValueType = "Checked",
                    CheckedValue = chkCollectionSms.Checked,
                    Description = "Send Collection SMS",
                },
                new SettingModel()
                {
                    SettingId = 15,
                    ValueType = "Integer",
                    IntegerValue = lupCollectionTemplate.EditValue.ToInt32(),
                    Description = "Collection SMS Template",
                },
                new SettingModel()
                {
                    SettingId = 16,
                    ValueType = "Checked",
                    CheckedValue = chkAttendanceSms.Checked,
                    Description = "Send Attendance SMS",
                },
                new SettingModel()
                {
                    SettingId = 17,
                    ValueType = "Integer",
                    IntegerValue = lupAttendanceTemplateIn.EditValue.ToInt32(),
                    Description = "Attendance SMS Template (In)",
                },
                new SettingModel()
                {
                    SettingId = 18,
                    ValueType = "Integer",
                    IntegerValue = lupAttendanceTemplateOut.EditValue.ToInt32(),
                    Description = "Attendance SMS Template (Out)",
                },
                new SettingModel()
                {
                    SettingId = 19,
                    ValueType = "Checked",
                    CheckedValue = chkAdmissionSms.Checked,
                    Description = "Send Admission SMS",
                },
                new SettingModel()
                {
                    SettingId = 20,
                    ValueType = "Integer",
                    IntegerValue = lupAdmissionTemplate.EditValue.ToInt32(),
                    Description = "Admission SMS Template",
                },
                new SettingModel()
                {
                    SettingId = 21,
                    ValueType = "Checked",
                    CheckedValue = chkInsecureCollection.Checked,
                    Description = "Insecure Collection",
                },
                new SettingModel()
                {
                    SettingId = 22,
                    ValueType = "Text",
                    TextValue = txtVatReg.Text,
                    Description = "VAT Registration No.",
                },
            };

            // On success the app settings are reloaded, so Settings reflects what was just saved.
            // On failure a generic error is shown and the editors keep their unsaved values.
            if(Setting.SaveChanges(Entities))
            {
                Utils.LoadAppSettings();
                MsgBox.Info("Settings saved successfully");
            }
            else
            {
                MsgBox.Error();
            }
        }

        /// <summary>
        /// Delegates to SaveChange; the button adds no logic of its own.
        /// </summary>
        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            SaveChange();
        }
        
        private void btnRemovePhoto_Click(object sender, EventArgs e)
        {
            // The picture box shows the default logo, and Settings.Logo is cleared. Saving right
            // after this stores the empty array, as GetImageArray gives for the default logo.
            picLogo.Image = Settings.DefaultLogo;
            btnRemovePhoto.Enabled = false;
            Settings.Logo = new byte[] { };
        }

        /// <summary>
        /// Chooses one of three encodings for the logo from what picLogo currently shows. Its
        /// result is stored as setting 8.
        /// </summary>
        private byte[] GetImageArray()
        {
            // The comparison with Settings.DefaultLogo below compares references, because Image
            // does not overload ==. Only the exact object that Remove assigned counts as the
            // default logo. A separate image with the same pixels does not.
            Image Logo = picLogo.Image;

            // With no image, or the default logo left by Remove, the logo is saved as an empty
            // array rather than null. The load path treats both null and a zero-length array as
            // "no logo".
            if (Logo is null || Logo == Settings.DefaultLogo)
            {
                return new byte[] { };
            }
            else if (Logo.Size == new Size(150, 150))
            {
                // An image that is exactly 150×150 is saved as PNG without redrawing.
                return Logo.ToByteArray(ImageFormat.Png);
            }
            else
            {
                // Any other size is replaced by a capture of the control as drawn. The picture box
                // is 150×150 and its size mode is Zoom, so a 600×400 file comes out as a 150×150
                // PNG. The image is scaled inside it, with the box's white background filling the
                // margins.
                using (Bitmap CorrectedLogo = new Bitmap(picLogo.Width, picLogo.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                {
                    // Every captured logo gets a fixed 72 dpi, whatever the resolution of the
                    // source file.
                    CorrectedLogo.SetResolution(72, 72);

                    // DrawToBitmap captures the control's whole rendering, not only the image
                    // pixels.
                    picLogo.DrawToBitmap(CorrectedLogo, new Rectangle(0, 0, picLogo.Width, picLogo.Height));

                    // The using block disposes the capture bitmap after its bytes have been taken.
                    return CorrectedLogo.ToByteArray(ImageFormat.Png);
                }
            }
        }

        private void btnBrowsePhoto_Click(object sender, EventArgs e)
        {
            // Only bmp, jpeg, jpg, png and gif files are offered.
            XtraOpenFileDialog ChoosePhoto = new XtraOpenFileDialog
            {
                Filter = "Supported Images|*.bmp;*.jpeg;*.jpg;*.png;*.gif",
                Title = "Browse"
            };

            // If the dialog is cancelled, the method returns and the current logo and the Remove
            // button stay as they were.
            if (ChoosePhoto.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // A copy of the bitmap read from the chosen file is shown in the picture box, so the
            // file is not kept open. Its size decides which branch GetImageArray takes when saving.
            Bitmap Image;
            using (Bitmap Chosen = new Bitmap(ChoosePhoto.FileName))
                Image = new Bitmap(Chosen);

            picLogo.EditValue = Image;
            // Remove becomes available for the new image even before anything is saved.
            btnRemovePhoto.Enabled = true;
        }
    }
}
