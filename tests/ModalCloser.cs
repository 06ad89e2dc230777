using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EasyAAMVAConfig.Tests
{
    /// <summary>
    /// Closes every modal window that the code under test opens, so that none waits for a user:
    /// a message box is answered with Answer and its text kept in Messages; any other modal
    /// window is handed to OnWindow, then closed.
    /// </summary>
    internal sealed class ModalCloser : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly List<Form> seen = new List<Form>();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.No;
        public Action<Form> OnWindow = delegate { };

        public ModalCloser()
        {
            timer.Tick += delegate
            {
                foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                {
                    seen.Add(window);
                    FieldInfo text = window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null)
                    {
                        OnWindow(window);
                        window.Close();
                        continue;
                    }
                    Messages.Add((string)text.GetValue(window));
                    window.DialogResult = Answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
