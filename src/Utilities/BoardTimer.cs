/*
 * Runs an action on a WinForms timer every given number of seconds, optionally only when a
 * condition returns true. The timer is stopped and disposed when the owning form closes, and it
 * starts only when Start is called.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace School.Utilities
{
    public class BoardTimer
    {
        private readonly Action _action;
        private readonly Func<bool> _conditionalAction;
        private readonly Timer _timer = new Timer();

        public BoardTimer(XtraForm form, int second, Action action)
        {
            form.FormClosed += OnFormClosed;
            // Seconds are turned into milliseconds; a value of 0 or less is rejected by the
            // Timer's interval setter.
            _timer.Interval = second * 1000;
            _timer.Tick += OnTick;
            _action = action;
        }

        public BoardTimer(XtraForm form, int second, Action action, Func<bool> conditionalAction)
        {
            form.FormClosed += OnFormClosed;
            _timer.Interval = second * 1000;
            _timer.Tick += OnTick;
            _action = action;
            _conditionalAction = conditionalAction;
        }

        /// <summary>
        /// Runs on the UI thread. Exceptions are swallowed so that one failed tick doesn't stop
        /// later ticks.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            try
            {
                if (_conditionalAction != null)
                {
                    // The condition is checked on each tick; when it returns false, the action is
                    // skipped for that tick only.
                    if (_conditionalAction.Invoke()) _action.Invoke();
                }
                else
                {
                    _action.Invoke();
                }
            }
            catch
            {
                // ignored
            }
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            _timer.Stop();
            _timer.Dispose();
        }

        public void Start()
        {
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }
    }
}
