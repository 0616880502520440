using System;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Tests
{
    /// <summary>
    /// Closes the modal windows (message boxes, dialogs) that the code under test opens on this
    /// thread, so a test sees the path past them; it counts what it closed.
    /// </summary>
    public sealed class ModalCloser : IDisposable
    {
        private readonly Timer _Timer = new Timer { Interval = 100 };

        public int Closed { get; private set; }

        public ModalCloser()
        {
            _Timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(x => x.Modal);
                if (form != null)
                {
                    Closed++;
                    form.Close();
                }
            };
            _Timer.Start();
        }

        public void Dispose()
        {
            _Timer.Dispose();
        }
    }
}
