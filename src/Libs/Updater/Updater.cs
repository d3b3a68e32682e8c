/*
 * Checks for, downloads and installs a new release of the running application. DoUpdate starts a
 * background worker that tests the update server and reads the manifest. On the UI thread,
 * WorkCompleted compares the manifest version with the executing assembly's and asks the user to
 * accept. DownloadUpdate then fetches the executable, the update files and the update worker
 * through modal download forms. It runs the SQL script on the application database, copies the
 * worker beside the application, starts it with the temp paths and exits. Every path that stops
 * short raises UpdateCancelled.
 */
using DevExpress.XtraEditors;
using School.Libs.Dapper;
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Net;
using System.Reflection;

namespace School.Libs.Updater
{
    public class Updater
    {
        private readonly XtraForm _context;
        /// <summary>
        /// One worker per Updater, with handlers attached once here, so DoUpdate can be called
        /// repeatedly without stacking handlers.
        /// </summary>
        private readonly BackgroundWorker _worker;

        public Updater(XtraForm context)
        {
            this._context = context;

            this._worker = new BackgroundWorker();
            this._worker.DoWork += DoWork;
            this._worker.RunWorkerCompleted += WorkCompleted;
        }

        /// <summary>
        /// Raised with a null sender whenever the update does not end with the application exiting:
        /// no update, user declined, download aborted or failed, or SQL failure.
        /// </summary>
        public event EventHandler UpdateCancelled;

        #region Update Methods

        public void DoUpdate()
        {
            // A call made while a check is still running is ignored, not queued.
            if (!this._worker.IsBusy)
                this._worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a background thread and touches no UI; the result is an UpdateChecker or null,
        /// read back in WorkCompleted.
        /// </summary>
        private static void DoWork(object sender, DoWorkEventArgs e)
        {
            if (!UpdateChecker.ExistsOnServer(Settings.UpdateUri))
                e.Cancel = true;
            else
                e.Result = UpdateChecker.GetUpdateInfo(Settings.UpdateUri, Settings.AppId);
        }

        private void WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled check (server not answering OK) and a null manifest result (no matching
            // App or a parse failure) both end in the "no new updates" branch.
            if (!e.Cancelled && e.Result != null)
            {
                // The current version comes from the assembly containing this class, which is
                // compared against the manifest version.
                Version current = Assembly.GetExecutingAssembly().GetName().Version;
                UpdateChecker updateChecker = (UpdateChecker)e.Result;

                if (updateChecker.IsNewerThan(current))
                {
                    // The download starts only when the dialog returns Yes; any other result
                    // counts as declined.
                    if (new XtraFrmUpdateAccept(current.ToString(), updateChecker.Version.ToString(),
                            updateChecker.Description).ShowDialog(this._context) == DialogResult.Yes)
                    {
                        DownloadUpdate(updateChecker);
                    }
                    else
                    {
                        if (this.UpdateCancelled != null)
                            this.UpdateCancelled(null, EventArgs.Empty);
                    }
                }
                else
                {
                    if (this.UpdateCancelled != null)
                        this.UpdateCancelled(null, EventArgs.Empty);

                    XtraMessageBox.Show("You already have the latest version of SIMS installed", "SIMS",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                if (this.UpdateCancelled != null)
                    this.UpdateCancelled(null, EventArgs.Empty);

                XtraMessageBox.Show("No new updates available!", "SIMS",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Update Downloader

        private void DownloadUpdate(UpdateChecker updateChecker)
        {
            // Abort from any of the three download dialogs stops before anything is applied. Other
            // non-OK results move on to the next download and are caught by the combined OK check
            // further down.
            XtraFrmDownload updateExecutableFiles = new XtraFrmDownload(updateChecker.ExecutableUri, this._context.Icon);
            DialogResult executableResult = updateExecutableFiles.ShowDialog(this._context);

            if (executableResult == DialogResult.Abort)
            {
                if (this.UpdateCancelled != null)
                    this.UpdateCancelled(null, EventArgs.Empty);

                XtraMessageBox.Show(
                    "The update download was cancelled." + Environment.NewLine + "This program has not been modified.",
                    "Update Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraFrmDownload updateFiles = new XtraFrmDownload(updateChecker.UpdateFilesUri, this._context.Icon);
                DialogResult updateFilesResult = updateFiles.ShowDialog(this._context);

                if (updateFilesResult == DialogResult.Abort)
                {
                    if (this.UpdateCancelled != null)
                        this.UpdateCancelled(null, EventArgs.Empty);

                    XtraMessageBox.Show(
                        "The update download was cancelled." + Environment.NewLine + "This program has not been modified.",
                        "Update Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraFrmDownload updateWorker = new XtraFrmDownload(updateChecker.UpdateWorker, this._context.Icon);
                    DialogResult updateWorkerResult = updateWorker.ShowDialog(this._context);

                    if (updateWorkerResult == DialogResult.Abort)
                    {
                        if (this.UpdateCancelled != null)
                            this.UpdateCancelled(null, EventArgs.Empty);

                        XtraMessageBox.Show(
                            "The update download was cancelled." + Environment.NewLine + "This program has not been modified.",
                            "Update Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The SQL script is fetched once all three dialogs have ended without
                        // Abort, before their results are checked for OK.
                        string query;
                        using (WebClient client = new WebClient())
                            query = client.DownloadString(updateChecker.QueryUri);

                        // Changes are applied only when all three downloads report OK. The
                        // database script runs first, so a failed script leaves the program files
                        // untouched.
                        if (executableResult == DialogResult.OK && updateFilesResult == DialogResult.OK && updateWorkerResult == DialogResult.OK)
                        {
                            // Exit if SQL update fails
                            if (!ExecuteQuery(query))
                            {
                                if (this.UpdateCancelled != null)
                                    this.UpdateCancelled(null, EventArgs.Empty);

                                XtraMessageBox.Show(
                                    "Updates could not be applied." + Environment.NewLine + "SQL update error!",
                                    "Update Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            string currentFilePath = Assembly.GetExecutingAssembly().Location,
                                executableTempPath = updateExecutableFiles.TempFilePath,
                                updateFilesTempPath = updateFiles.TempFilePath;

                            // The new worker is copied beside the current assembly before
                            // ExecuteUpdateWorker launches it from the startup folder.
                            UpdateWorkerFile(updateWorker.TempFilePath, currentFilePath);
                            ExecuteUpdateWorker(updateFilesTempPath, executableTempPath,
                                updateChecker.ExecutableName);

                            // The worker process is started without waiting, and the application
                            // exits right after.
                            Application.Exit();
                        }
                        else
                        {
                            if (this.UpdateCancelled != null)
                                this.UpdateCancelled(null, EventArgs.Empty);

                            XtraMessageBox.Show(
                                "There was a problem downloading the update." + Environment.NewLine +
                                "Please try again later.", "Update Failed", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        private static void ExecuteUpdateWorker(string updateFilesTempPath, string executableTempPath, string executableFileName)
        {
            // Each argument is wrapped in double quotes so that paths with spaces arrive as single
            // arguments. The order is update files, executable, then executable name.
            string arguments = "\"" + updateFilesTempPath + "\" \"" + executableTempPath + "\" \"" + executableFileName + "\"";
            // Launched from Application.StartupPath, while UpdateWorkerFile copies into the
            // executing assembly's directory. The copied worker is the one launched only when
            // those two folders are the same.
            string updaterFile = Application.StartupPath + "\\Updater.Worker.exe";

            ProcessStartInfo info = new ProcessStartInfo
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true,
                FileName = updaterFile,
                Arguments = arguments
            };

            Process.Start(info);
        }

        private static void UpdateWorkerFile(string tempPath, string currentPath)
        {
            try
            {
                // Overwrite is allowed so that a worker left from an earlier update is replaced.
                // Any copy failure is swallowed, and whatever worker already sits there is the one
                // that runs.
                string destPath = Path.GetDirectoryName(currentPath) + "\\Updater.Worker.exe";
                File.Copy(tempPath, destPath, true);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Updater SQL Server

        private bool ExecuteQuery(string sql)
        {
            // A new SqlServer is created per call because Update closes its connection.
            SqlServer sqlS = new SqlServer(Connection.ConnectionString());

            bool connected = sqlS.Connect();

            // A failed connection is reported the same way as a failed script.
            if (!connected) return false;

            return sqlS.Update(sql);
        }

        #endregion
    }
}
