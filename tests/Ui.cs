using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using WordFlash;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WordFlash.Tests
{
    /// <summary>
    /// Drives the program's own window: starts MainForm, reaches its controls and handlers, and
    /// answers the dialogs that it opens.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // Answers still to give, and whether a dialog came that no test asked for.
        private static Queue<string> Pending = new Queue<string>();
        private static bool Unexpected;

        /// <summary>
        /// Shows a new MainForm, so its Load runs, with a timer that answers its dialogs: the
        /// pending answers in order, and any other dialog with Cancel, No or OK.
        /// </summary>
        public static MainForm Start()
        {
            MainForm form = new MainForm();
            Pending.Clear();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                List<Form> forms = new List<Form>();
                foreach (Form open in Application.OpenForms)
                    forms.Add(open);
                foreach (Form open in forms)
                {
                    if (open is MainForm || open is MicroFlashCard || open is PhoneticsDlg)
                        continue;
                    if (Pending.Count > 0 && TryAnswer(open, Pending.Peek()))
                        Pending.Dequeue();
                    else if (Pending.Count == 0 && (TryAnswer(open, "Cancel") || TryAnswer(open, "No") || TryAnswer(open, "OK")))
                        Unexpected = true;
                    return;
                }
            };
            timer.Start();
            form.Disposed += delegate { timer.Dispose(); };
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>
        /// Raises an event through its On... method, for events that have no PerformClick.
        /// </summary>
        public static void Raise(object control, string onEvent, EventArgs args = null)
        {
            control.GetType().GetMethod(onEvent, Any).Invoke(control, new object[] { args ?? EventArgs.Empty });
        }

        public static string Status(MainForm form)
        {
            return Get<ToolStripStatusLabel>(form, "toolStripCurState").Text;
        }

        public static WordContent Word(MainForm form, string word)
        {
            return form.WordDic[word];
        }

        public static List<string> Column(MainForm form, int column)
        {
            List<string> cells = new List<string>();
            foreach (DataGridViewRow row in Get<DataGridView>(form, "WordList").Rows)
                cells.Add(row.Cells[column].FormattedValue.ToString());
            return cells;
        }

        public static void Tab(MainForm form, int index)
        {
            Get<TabControl>(form, "tabControlMain").SelectedIndex = index;
            Application.DoEvents();
        }

        public static void Click(object owner, string name)
        {
            object item = owner.GetType().GetField(name, Any).GetValue(owner);
            if (item is ToolStripMenuItem)
                ((ToolStripMenuItem)item).PerformClick();
            else if (item is Button)
                ((Button)item).PerformClick();
            else
                Raise(item, "OnClick");
        }

        public static void Type(MainForm form, string word, string sound, string meaning, string sentence)
        {
            Get<TextBox>(form, "tbWord").Text = word;
            form.tbSound.Text = sound;
            Get<TextBox>(form, "tbMeaning").Text = meaning;
            Get<TextBox>(form, "tbSentence").Text = sentence;
        }

        /// <summary>
        /// Runs the action and answers the modal dialogs it opens, in order: a button's text
        /// ("Yes", "No", "OK"), or a file path for a file dialog. Fails when a dialog was not asked,
        /// or when another one came.
        /// </summary>
        public static void Answer(Action action, params string[] answers)
        {
            Pending = new Queue<string>(answers);
            Unexpected = false;
            action();
            Assert.Empty(Pending);
            Assert.False(Unexpected);
        }

        private static bool TryAnswer(Control dialog, string answer)
        {
            if (answer.Contains("/"))
            {
                ComboBox nameBox = Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                Button go = Find<Button>(dialog, b => b.Text.TrimStart('&') == "Open" || b.Text.TrimStart('&') == "Save");
                if (nameBox == null || go == null)
                    return false;
                nameBox.Text = answer;
                go.PerformClick();
                return true;
            }
            Button button = Find<Button>(dialog, b => b.Text.TrimStart('&') == answer);
            if (button == null)
                return false;
            button.PerformClick();
            return true;
        }

        private static T Find<T>(Control parent, Predicate<T> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T hit = child as T;
                if (hit != null && match(hit))
                    return hit;
                hit = Find<T>(child, match);
                if (hit != null)
                    return hit;
            }
            return null;
        }

        /// <summary>
        /// A temporary file with the given lines, UTF-16 as WordFlash writes them.
        /// </summary>
        public static string File(string extension, params string[] lines)
        {
            string path = NewPath(extension);
            System.IO.File.WriteAllLines(path, lines, Encoding.Unicode);
            return path;
        }

        public static string NewPath(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "wordflash-" + Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>
        /// A form with a list of words opened through File > Open.
        /// </summary>
        public static MainForm Open(params string[] lines)
        {
            MainForm form = Start();
            string path = File(".wfh", lines);
            Answer(() => Click(form, "menu_Open"), path);
            return form;
        }

        public static readonly string[] SixWords = {
            "apple|apl|a fruit|An apple a day.|0|0|0",
            "bird|berd|it flies|The bird sings.|0|0|1",
            "cat|kat|a pet|The cat sleeps.|0|0|2",
            "dog|dog|barks|The dog barks.|0|0|3",
            "egg|eg|hen lays it|Boil an egg.|0|0|4",
            "fish|fish|swims|Fish swim.|0|0|5" };
    }
}
