/*
 * Counts a label up from zero to a target in equal steps on a background task, pausing between
 * steps, and ends by showing the exact target. Label writes go through BeginInvoke when the task
 * is off the label's thread. Start returns at once without waiting for the count.
 */
using DevExpress.XtraEditors;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace School.Utilities
{
    public class Animate : IDisposable
    {
        private LabelControl _label;
        private int _value;
        private decimal _each;
        /// <summary>
        /// Holds the running count; it is not reset, so it carries over between Start calls.
        /// </summary>
        private int _counter;
        private int _step;
        private int _sleep;

        public Animate(LabelControl label, int value, int step = 10, int sleep = 100)
        {
            _label = label;
            _value = value;
            // Integer division drops the remainder: value 95 with step 10 gives 9 per step, so the
            // count reaches 90 before the final write shows 95. A step of 0 with a nonzero value
            // throws a divide-by-zero.
            _each = value == 0 ? 0 : value / step;
            _step = step;
            _sleep = sleep;
        }

        public void Start()
        {
            try
            {
                Task.Run(() =>
                {
                    for (int i = 1; i <= _step; i++)
                    {
                        // Targets no larger than the step count skip the count-up and show the
                        // value at once.
                        if (_value <= _step)
                        {
                            if (_label.InvokeRequired) _label.BeginInvoke(new Action(() => _label.Text = _value.ToString()));
                            else _label.Text = _value.ToString();

                            break;
                        }

                        _counter += Convert.ToInt32(_each);

                        if (_label.InvokeRequired) _label.BeginInvoke(new Action(() => _label.Text = _counter.ToString()));
                        else _label.Text = _counter.ToString();

                        Thread.Sleep(_sleep);
                    }

                    // The last write sets the exact target, covering any remainder lost to the
                    // step size.
                    if (_label.InvokeRequired) _label.BeginInvoke(new Action(() => _label.Text = _value.ToString()));
                    else _label.Text = _value.ToString();
                });
            }
            catch
            {
                // ignored
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }

        ~Animate()
        {
            Dispose(false);
        }
    }
}
