using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace School.Libs.Updater
{
    /// <summary>
    /// Downloads one update file to a temporary path, showing the progress. The dialog ends with
    /// OK when the file is complete and with Abort when it is cancelled or fails.
    /// </summary>
    public class XtraFrmDownload : XtraForm
    {
        private LabelControl lblFile;
        private ProgressBarControl progressBar;
        private SimpleButton btnCancel;
        private readonly WebClient _client = new WebClient();
        private readonly Uri _uri;

        public string TempFilePath { get; }

        public XtraFrmDownload(Uri uri, Icon icon)
        {
            InitializeComponent();
            _uri = uri;
            Icon = icon;
            TempFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "_" + Path.GetFileName(uri.LocalPath));
            lblFile.Text = "Downloading " + Path.GetFileName(uri.LocalPath);
            _client.DownloadProgressChanged += (s, e) => progressBar.Position = e.ProgressPercentage;
            _client.DownloadFileCompleted += OnDownloadFileCompleted;
            Shown += (s, e) => _client.DownloadFileAsync(_uri, TempFilePath);
        }

        private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            DialogResult = e.Cancelled || e.Error != null ? DialogResult.Abort : DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _client.CancelAsync();
            DialogResult = DialogResult.Abort;
        }

        private void InitializeComponent()
        {
            lblFile = new LabelControl { Name = "lblFile", Location = new Point(20, 16), AutoSize = true };
            progressBar = new ProgressBarControl { Name = "progressBar", Location = new Point(20, 40), Size = new Size(320, 20) };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", Location = new Point(260, 72), Size = new Size(80, 28) };
            btnCancel.Click += btnCancel_Click;
            Controls.AddRange(new Control[] { lblFile, progressBar, btnCancel });
            ClientSize = new Size(360, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Downloading update";
        }
    }
}
