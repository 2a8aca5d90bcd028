/*
 * Runs the real main window inside the test process without a user. It creates and shows the
 * window, reaches private fields, properties and event handlers by reflection, and pumps the
 * Windows Forms message loop for a set time or until a condition holds. A timer answers modal
 * boxes and records their text in Messages. Tests create one per test in a using block, and
 * Dispose stops the timer before closing the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MeterStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlowMeter.Tests
{
    /// <summary>
    /// Opens the main window as Main does, reaches its private members by name, pumps its
    /// timers, and answers the modal boxes it opens (recording their texts).
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        public readonly cyvenia.超声波明渠流量计数据采集 Form;
        /// <summary>
        /// Holds one entry per box closed, in order: the title, each control's text, then
        /// msgbox_text if the box has it, joined with "|".
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Chooses the button AnswerBoxes presses, matched by DialogResult or by a caption equal to
        /// the enum name, such as "OK".
        /// </summary>
        public DialogResult Answer = DialogResult.OK;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and a modal box runs its own message loop
        /// there. So the timer keeps firing while a Click call is blocked showing a box, and it can
        /// close that box.
        /// </summary>
        private readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer();

        public FormHost()
        {
            Form = new cyvenia.超声波明渠流量计数据采集();
            boxCloser.Interval = 50;
            boxCloser.Tick += delegate { AnswerBoxes(); };
            boxCloser.Start();
            Form.Show();
            // Pumping 200 ms lets Load and the first layout run before tests touch controls.
            Pump(200);
        }

        public static string DataFile(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "Meter", name))) dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "stubs", "Meter", name);
        }

        private static MemberInfo Member(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // Looks up fields first, then properties, both public and private, and throws
            // ArgumentException with the name when neither exists.
            MemberInfo m = (MemberInfo)type.GetField(name, flags) ?? type.GetProperty(name, flags);
            if (m == null) throw new ArgumentException(name);
            return m;
        }

        public T Get<T>(string name)
        {
            MemberInfo m = Member(Form.GetType(), name);
            // T must match the member's runtime type, or the cast throws InvalidCastException.
            return (T)(m is FieldInfo ? ((FieldInfo)m).GetValue(Form) : ((PropertyInfo)m).GetValue(Form));
        }

        /// <summary>
        /// The cast to FieldInfo means Set works only on fields.
        /// </summary>
        public void Set(string name, object value)
        {
            ((FieldInfo)Member(Form.GetType(), name)).SetValue(Form, value);
        }

        /// <summary>A field of a struct field, such as ("ocfmc", "TotalFlow").</summary>
        public T Get<T>(string structField, string name)
        {
            object value = Get<object>(structField);
            // Reads a public field of the boxed struct value; it does not write back into the
            // form.
            return (T)value.GetType().GetField(name).GetValue(value);
        }

        public object Call(string method, params object[] args)
        {
            MethodInfo m = Form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(Form, args);
        }

        public void Click(string control)
        {
            // Handlers run with a null sender and empty args, the same as the calls in
            // ConnectNetwork and SwitchLanguage.
            Call(control + "_Click", null, EventArgs.Empty);
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        public void Pump(int ms)
        {
            // The condition never holds, so Pump always runs for the full time.
            PumpUntil(() => false, ms);
        }

        public bool PumpUntil(Func<bool> done, int ms)
        {
            // The condition is checked after each DoEvents, with a 5 ms sleep to avoid spinning. A
            // final check after the deadline still counts a condition that became true at the very
            // end.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (done()) return true;
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>Links the form to the meter stand-in over the network, as a user does.</summary>
        public void ConnectNetwork(int port)
        {
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
            // handler is called by hand to apply the choice.
            Get<ComboBox>("comboBox51").SelectedIndex = 1;
            Call("comboBox51_SelectionChangeCommitted", null, EventArgs.Empty);
            Get<TextBox>("textBox15").Text = "127";
            Get<TextBox>("textBox16").Text = "0";
            Get<TextBox>("textBox17").Text = "0";
            Get<TextBox>("textBox18").Text = "1";
            Get<TextBox>("textBox19").Text = port.ToString();
            Click("button2");
        }

        public void SwitchLanguage(int index)
        {
            Get<ComboBox>("comboBox13").SelectedIndex = index;
            Call("comboBox13_SelectionChangeCommitted", null, EventArgs.Empty);
        }

        private void AnswerBoxes()
        {
            // The collection is copied first, because pressing or closing a box removes it from
            // OpenForms during the loop.
            foreach (Form box in new List<Form>(Application.OpenForms.Cast()))
            {
                // Only modal windows other than the main form count. A box that is not a Form in
                // OpenForms is never seen.
                if (box == Form || !box.Modal) continue;
                string text = box.Text;
                foreach (Control c in box.Controls) text += "|" + c.Text;
                FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (message != null) text += "|" + message.GetValue(box);
                Messages.Add(text);
                Button answer = null;
                foreach (Control c in box.Controls)
                    if (c is Button && (((Button)c).DialogResult == Answer || c.Text == Answer.ToString())) answer = (Button)c;
                // If no button matches Answer, the box is closed instead.
                if (answer != null) answer.PerformClick(); else box.Close();
            }
        }

        public void Dispose()
        {
            // The timer stops first, so AnswerBoxes cannot run against a closed or disposed
            // window.
            boxCloser.Stop();
            Form.Close();
            Form.Dispose();
            // DoEvents drains the queued close messages before the next test builds a new window.
            Application.DoEvents();
        }
    }

    static class FormCollectionExtensions
    {
        /// <summary>
        /// Yields each Form so the non-generic FormCollection can be copied into a
        /// List&lt;Form&gt;.
        /// </summary>
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
