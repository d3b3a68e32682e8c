/*
 * Wraps XtraMessageBox with a fixed caption and a single OK button, one method per icon; the
 * parameterless Error shows a generic failure text.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace School.Utilities
{
    public class MsgBox
    {
        public static void Info(string message)
        {
            // Asterisk shows the information icon.
            XtraMessageBox.Show(message, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Error(string message)
        {
            XtraMessageBox.Show(message, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Error()
        {
            XtraMessageBox.Show("Oops! Something is not right.", "SIMS", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        public static void Warning(string message)
        {
            XtraMessageBox.Show(message, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Exclamation and Warning are the same MessageBoxIcon value, so this shows the same icon
        /// as Warning.
        /// </summary>
        public static void Exclamation(string message)
        {
            XtraMessageBox.Show(message, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
