namespace School.Libs.Updater
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The update accept.
    /// </summary>
    internal partial class XtraFrmUpdateAccept : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// The _current version.
        /// </summary>
        private readonly string _currentVersion;

        /// <summary>
        /// The _latest version.
        /// </summary>
        private readonly string _latestVersion;

        /// <summary>
        /// The _whats new.
        /// </summary>
        private readonly string _whatsNew;

        /// <summary>
        /// The _update info form.
        /// </summary>
        private XtraFrmUpdateInfo _updateInfoForm;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="XtraFrmUpdateAccept"/> class.
        /// </summary>
        /// <param name="currentVersion">
        /// The current version.
        /// </param>
        /// <param name="latestVersion">
        /// The latest version.
        /// </param>
        /// <param name="whatsNew">
        /// The whats new.
        /// </param>
        internal XtraFrmUpdateAccept(string currentVersion, string latestVersion, string whatsNew)
        {
            // The current version.
            this._currentVersion = currentVersion;

            // Latest version.
            this._latestVersion = latestVersion;

            // Whats new.
            this._whatsNew = whatsNew;

            // Rendering forms.
            InitializeComponent();

            // Setting version.
            lblNewVersion.Text = latestVersion;
        }

        /// <summary>
        /// The btn yes_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnYes_Click(object sender, EventArgs e)
        {
            // Yes is what the caller of ShowDialog receives when the user picks Update.
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// The btn no_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnNo_Click(object sender, EventArgs e)
        {
            // No means Skip. Closing the window with the title bar button leaves DialogResult as
            // Cancel instead, so callers can see three outcomes.
            DialogResult = DialogResult.No;
            Close();
        }

        /// <summary>
        /// The link label 1_ link clicked.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Built once and reused. A form shown with ShowDialog is hidden rather than disposed
            // when closed, so clicking the link again reopens the same instance.
            if (_updateInfoForm == null)
            {
                // Shows the versions and notes that were passed to this form's constructor.
                _updateInfoForm = new XtraFrmUpdateInfo(this._currentVersion, this._latestVersion, this._whatsNew);
            }

            // Showing the dialog.
            // In this mode, the user must respond to the dialog box by clicking at least one button on the dialog box (such as OK or Cancel) before being able to continue working
            _updateInfoForm.ShowDialog(this);
        }
    }
}
