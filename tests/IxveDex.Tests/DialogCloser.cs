using System;
using System.Linq;
using System.Windows.Forms;

namespace IxveDex.Tests
{
    /// <summary>
    /// Hands the dialogs that the code under test opens, one after another, to the given actions: a
    /// modal dialog pumps this thread's messages, so a WinForms timer started before it ticks while
    /// it is open.
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 300 };

        public DialogCloser(params Action<Form>[] actions)
        {
            int next = 0;
            _timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (form != null && next < actions.Length)
                {
                    // Posted, so that a dialog the action opens leaves this timer free to tick.
                    form.BeginInvoke(actions[next++], form);
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
