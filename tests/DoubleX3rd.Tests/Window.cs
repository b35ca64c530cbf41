using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DoubleX3rd;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DoubleX3rd.Tests
{
    /// <summary>
    /// Starts Form1 as Program.Main does, in a folder of its own that holds the database, the sample
    /// servers file and the IRC stand-in's log, and answers its dialogs as a user would.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly List<Timer> _timers = new List<Timer>();

        public readonly string Folder;
        public Form1 Form;
        /// <summary>The text of every message box answered so far.</summary>
        public readonly List<string> Messages = new List<string>();

        public Window()
        {
            Folder = Path.Combine(Path.GetTempPath(), "dx3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ChocoatServers.txt"), Path.Combine(Folder, "ChocoatServers.txt"));
            Directory.SetCurrentDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            typeof(Form1).Assembly.GetType("DoubleX3rd.Program").GetMethod("InitializeDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Open();
        }

        /// <summary>Opens a new main window, as a restart does.</summary>
        public void Open()
        {
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public string Log
        {
            get { return File.Exists(Path.Combine(Folder, "ChocoatLog.txt")) ? File.ReadAllText(Path.Combine(Folder, "ChocoatLog.txt")) : ""; }
        }

        public T Get<T>(string name)
        {
            return Field<T>(Form, name);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        public static void Click(object owner, string buttonName)
        {
            Field<Button>(owner, buttonName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a control's protected event method, as the key or focus change would.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static Action<Form> Press(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// A step that fills AddEffect's boxes, given as name and text, or name and value for a
        /// combo, and presses OK.
        /// </summary>
        public static Action<Form> EnterEffect(params object[] boxesAndValues)
        {
            return f =>
            {
                for (int i = 0; i < boxesAndValues.Length; i += 2)
                {
                    var control = Field<Control>(f, (string)boxesAndValues[i]);
                    if (control is ComboBox)
                    {
                        ((ComboBox)control).SelectedValue = boxesAndValues[i + 1];
                    }
                    else
                    {
                        control.Text = (string)boxesAndValues[i + 1];
                    }
                }
                Field<Button>(f, "btnOK").PerformClick();
            };
        }

        /// <summary>Clicks the context menu's item, or its sub-item, by its text.</summary>
        public void Menu(string text, string subText = null)
        {
            var item = Get<ContextMenuStrip>("ctMenu").Items.Cast<ToolStripItem>().First(i => i.Text == text);
            (subText == null ? item : ((ToolStripMenuItem)item).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == subText)).PerformClick();
            Application.DoEvents();
        }

        public string[] MenuTexts
        {
            get { return Get<ContextMenuStrip>("ctMenu").Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray(); }
        }

        /// <summary>
        /// Answers the dialogs that open next, one step each, in turn.
        /// </summary>
        public void Answer(params Action<Form>[] steps)
        {
            var queue = new Queue<Action<Form>>(steps);
            Form handled = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (top == Form || top == handled || queue.Count == 0)
                {
                    return;
                }
                handled = top;
                // Mono's message box form keeps its text there.
                FieldInfo text = top.GetType().GetField("msgbox_text", Private);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(top));
                }
                // Run after the tick, so that a dialog the step opens gets its own answer.
                top.BeginInvoke(queue.Dequeue(), top);
            };
            _timers.Add(timer);
            timer.Start();
        }

        public void Dispose()
        {
            _timers.ForEach(t => t.Dispose());
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
