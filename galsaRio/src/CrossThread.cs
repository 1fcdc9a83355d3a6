using System;
using System.Windows.Forms;

namespace galsaRio
{
    /// <summary>
    /// Extension methods that run an action on a control's UI thread, or directly when already on
    /// it.
    /// </summary>
    public static class CrossThread
    {
        /// <summary>
        /// Invoke/Begin Invoke method to handle calls to UI controls from other threads
        /// </summary>
        /// <param name="control"></param>
        /// <param name="code"></param>
        public static void UIThread(this Control control, Action code)
        {
            if (control.InvokeRequired)
            {
                // BeginInvoke queues the action and returns at once; use UIThreadInvoke when the
                // caller must wait for it to finish.
                control.BeginInvoke(code);
            }
            else
            {
                code.Invoke();
            }
        }

        /// <summary>
        /// Invoke-Only method to handle calls to UI controls from other threads
        /// </summary>
        /// <param name="control"></param>
        /// <param name="code"></param>
        public static void UIThreadInvoke(this Control control, Action code)
        {
            if (control.InvokeRequired)
            {
                // Invoke blocks until the UI thread runs the action, so calling this while the UI
                // thread waits on the caller will deadlock.
                control.Invoke(code);
            }
            else
            {
                code.Invoke();
            }
        }

    }
}
