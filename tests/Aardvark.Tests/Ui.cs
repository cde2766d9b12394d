using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Aardvark.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a call opens, as a user would: a timer, which runs inside
    /// the dialog's own message loop, hands each new modal form to the answer.
    /// </summary>
    static class Ui
    {
        /// <summary>Runs the action; returns the texts of the message boxes it showed.</summary>
        public static List<string> Answer(Action action, Action<Form> answer)
        {
            List<string> texts = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || handled.Contains(f))
                        continue;
                    handled.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                        texts.Add((string)text.GetValue(f));
                    answer(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Closes every dialog with the given result.</summary>
        public static List<string> Answer(Action action, DialogResult result)
        {
            return Answer(action, f => f.DialogResult = result);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
