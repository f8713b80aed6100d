using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelnoZo.UsbDevices.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelnoZo.UsbDevices.Tests
{
    /// <summary>
    /// A folder of simulated devices, named by USB_DEVICES_DIR while a test lasts, and the windows
    /// the test showed; disposing stops their ports looking at the folder.
    /// </summary>
    internal sealed class Simulated : IDisposable
    {
        private readonly List<Form> m_forms = new List<Form>();
        private readonly Timer m_watchdog = new Timer { Interval = 3000 };
        private List<Form> m_modal = new List<Form>();

        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Simulated()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("USB_DEVICES_DIR", Dir);
            // A dialog that no test answers is closed after some seconds instead of hanging the run.
            m_watchdog.Tick += delegate
            {
                var modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                foreach (Form form in modal.Intersect(m_modal)) { form.Close(); }
                m_modal = modal;
            };
            m_watchdog.Start();
        }

        private static readonly Queue<Action<Form>> s_answers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> s_answered = new HashSet<Form>();
        private static Timer s_answering;

        /// <summary>
        /// Runs the answer on the next dialog or message box that opens, after those answered
        /// before it.
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            s_answers.Enqueue(answer);
            foreach (Form form in Application.OpenForms) { s_answered.Add(form); }
            if (s_answering != null) { return; }
            s_answering = new Timer { Interval = 50 };
            s_answering.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !s_answered.Contains(f) && f.Modal && f.Visible);
                if (dialog == null || s_answers.Count == 0) { return; }
                s_answered.Add(dialog);
                s_answers.Dequeue()(dialog);
            };
            s_answering.Start();
        }

        /// <summary>
        /// Answers the next message box with the button of the text, and gives its message.
        /// </summary>
        public static Func<string> AnswerMessage(string button)
        {
            string message = null;
            Answer(box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
            return () => message;
        }

        /// <summary>
        /// Clicks the button of the name on a dialog after setting it up.
        /// </summary>
        public static void AnswerDialog(string button, Action<Form> setUp)
        {
            Answer(dialog =>
            {
                setUp(dialog);
                Find<Button>(dialog, button).PerformClick();
            });
        }

        public string Plug(string name, byte[] memory)
        {
            string path = Path.Combine(Dir, name + ".bin");
            File.WriteAllBytes(path, memory);
            return path;
        }

        public byte[] Memory(string name)
        {
            return File.ReadAllBytes(Path.Combine(Dir, name + ".bin"));
        }

        /// <summary>
        /// Shows the control in a window of its own, so that its buttons can be clicked.
        /// </summary>
        public T Show<T>(T control) where T : Control
        {
            Form form = control as Form;
            if (form == null)
            {
                form = new Form { AutoSize = true };
                form.Controls.Add(control);
            }
            m_forms.Add(form);
            form.Show();
            return control;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public void Dispose()
        {
            m_watchdog.Dispose();
            s_answers.Clear();
            foreach (Form form in m_forms)
            {
                foreach (DeviceBase device in All(form).OfType<DeviceBase>())
                {
                    ((Timer)typeof(UsbLibrary.UsbHidPort).GetField("m_timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(device.Usb)).Stop();
                }
                form.Dispose();
            }
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Types the text on the control as key presses.
        /// </summary>
        public static void Type(Control control, string text)
        {
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in text) { onKeyPress.Invoke(control, new object[] { new KeyPressEventArgs(c) }); }
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control inner in All(child)) { yield return inner; }
            }
        }
    }
}
