using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Selection.Tests
{
    /// <summary>
    /// Answers the modal dialogs that an action opens: a message box is recorded and closed, any
    /// other form is handed to answer and closed if answer leaves it open; a
    /// failure inside answer is thrown when the action returns.
    /// </summary>
    static class Dialogs
    {
        internal static List<string> Run(Action action, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            ExceptionDispatchInfo failure = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                            messages.Add((string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form));
                        else
                        {
                            try
                            {
                                answer?.Invoke(form);
                            }
                            catch (Exception exception)
                            {
                                failure = failure ?? ExceptionDispatchInfo.Capture(exception);
                            }
                        }
                        if (!form.IsDisposed && form.Visible)
                            form.Close();
                    }
                };
                timer.Start();
                action();
            }
            failure?.Throw();
            return messages;
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
