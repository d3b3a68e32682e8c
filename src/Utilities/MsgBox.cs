using System.Windows.Forms;

namespace School.Utilities
{
    public class MsgBox
    {
        public static void Info(string message)
        {
            XtraMessageBoxEx.Show(message, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Error(string message)
        {
            XtraMessageBoxEx.Show(message, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Error()
        {
            XtraMessageBoxEx.Show("Oops! Something is not right.", "SIMS", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        public static void Warning(string message)
        {
            XtraMessageBoxEx.Show(message, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Exclamation(string message)
        {
            XtraMessageBoxEx.Show(message, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
