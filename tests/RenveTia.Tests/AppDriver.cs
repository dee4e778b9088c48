using RenveTia.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenveTia.Tests
{
    /// <summary>
    /// Runs the real MainForm as a user would, on its own application data folder: finds controls by name,
    /// clicks them, pumps messages, and answers the modal dialogs it opens (keeping their texts).
    /// </summary>
    public sealed class AppDriver : IDisposable
    {
        /// <summary>
        /// Reflection here reaches the private fields and methods of the form, its controls and the
        /// WinForms dialogs, as well as static members.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// A Forms timer ticks on this thread, so it also runs inside the loop of a modal dialog.
        /// That lets dialogs be answered while a Click call is still blocked inside ShowDialog.
        /// </summary>
        private readonly System.Windows.Forms.Timer _dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>
        /// Each driver gets a folder of its own, deleted in Dispose, so no test sees another test's
        /// data.
        /// </summary>
        public string Home { get; } = Path.Combine(Path.GetTempPath(), "renvetia-test-" + Guid.NewGuid().ToString("N"));
        public string AppDataDir => Path.Combine(Home, ".config", "RenveTia");
        public string UserFile => Path.Combine(Home, "user.apdr");
        public MainForm Form { get; private set; }

        /// <summary>Texts of the message boxes shown so far, each "caption: text"</summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>Answers for the next Yes/No message boxes (Yes when none is queued)</summary>
        public Queue<DialogResult> Answers { get; } = new Queue<DialogResult>();

        /// <summary>Handlers for the next other dialogs (file dialogs, forms), each given the open dialog</summary>
        public Queue<Action<Form>> DialogHandlers { get; } = new Queue<Action<Form>>();

        public AppDriver()
        {
            Directory.CreateDirectory(Home);
            // This is set process-wide, before any MainForm exists, so the program's data folder
            // becomes AppDataDir. It is only safe because the assembly turns off parallel test
            // runs.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
            // The log folders are read once per process: point them at this test's folder
            SetStatic(typeof(EventLogFileHelper), "<LogFileDir>k__BackingField", AppDataDir);
            // This is the older folder that the startup move reads from; see
            // OldRecoilIqFolderIsMovedAndLastYearsLogsRemovedAtStart.
            SetStatic(typeof(EventLogFileHelper), "<OldLogFileDir>k__BackingField", Path.Combine(Home, ".config", "RecoilIQ"));
            // With this context, continuations the form posts run on this thread whenever Pump
            // calls DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            _dialogTimer.Tick += (s, e) => AnswerDialogs();
            _dialogTimer.Start();
        }

        /// <summary>Starts the program, after linking the given user data file as an earlier run leaves it</summary>
        public AppDriver Start(string linkedUserJson = null)
        {
            if (linkedUserJson != null)
            {
                LinkUserFile(linkedUserJson);
            }
            Form = new MainForm();
            Form.Show();
            Pump();
            return this;
        }

        private void LinkUserFile(string json)
        {
            Directory.CreateDirectory(AppDataDir);
            File.WriteAllText(UserFile, json.Replace("$FILE", UserFile.Replace("\\", "\\\\")));
            // This is the file the program reads at start to find the user data file.
            File.WriteAllText(Path.Combine(AppDataDir, "RenveTia_AppData.apdr"), "{\"UserDataFilePath\":\"" + UserFile + "\"}");
        }

        /// <summary>
        /// The search is recursive. Single throws when the name is missing or used twice.
        /// </summary>
        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public void Click(string name) => Click(Find<Control>(name));

        public void Click(Control control)
        {
            if (control is Button button)
                button.PerformClick();
            else if (control is LinkLabel link)
                Invoke(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links.Count > 0 ? link.Links[0] : null));
            else
                Invoke(control, "OnClick", EventArgs.Empty);
            // Pumping here lets work queued by the click finish before the caller asserts.
            Pump();
        }

        public void Type(string name, string text)
        {
            var control = Find<Control>(name);
            // Enter and Leave wrap the change so handlers that act on leaving a field run as they
            // would for a user's edit.
            Invoke(control, "OnEnter", EventArgs.Empty);
            control.Text = text;
            Invoke(control, "OnLeave", EventArgs.Empty);
            Pump();
        }

        public void Pump(int milliseconds = 0)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                // Do-while, so messages are pumped at least once even when milliseconds is 0.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>Pumps messages until the condition holds, failing after the timeout</summary>
        public void WaitFor(Func<bool> condition, int timeoutMilliseconds = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // The message box texts usually say why the program stopped, so they go into the
                // timeout message.
                Assert.True(watch.ElapsedMilliseconds < timeoutMilliseconds, "timed out waiting; messages: " + string.Join(" | ", Messages));
                Pump(20);
            }
        }

        /// <summary>Log entries written by the program during this test</summary>
        public string Log => Directory.Exists(AppDataDir)
            ? string.Join("\n", Directory.GetFiles(AppDataDir, "*.log").Select(File.ReadAllText))
            : string.Empty;

        private void AnswerDialogs()
        {
            // The list is copied first because answering a dialog closes it and changes OpenForms.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // Message boxes are recognised by type name; their text and buttons are read from
                // private fields.
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(dialog.Text + ": " + Get(dialog, "msgbox_text"));
                    var buttons = (MessageBoxButtons)Get(dialog, "msgbox_buttons");
                    // Yes/No boxes take the next queued answer, or Yes when none is queued. Every
                    // other kind of box gets OK.
                    dialog.DialogResult = buttons == MessageBoxButtons.YesNo ? (Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes) : DialogResult.OK;
                }
                else if (DialogHandlers.Count > 0)
                {
                    // Each handler is used once. With none queued, a non-message dialog stays open
                    // until a later tick finds one.
                    DialogHandlers.Dequeue()(dialog);
                }
            }
        }

        /// <summary>Answers a Mono file dialog with the given full path (its Open/Save button)</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            // The dialog form shown keeps its FileDialog in the field "owner".
            var owner = (FileDialog)Get(dialog, "owner");
            ((ComboBox)Get(owner, "fileNameComboBox")).Text = path;
            Invoke(Get(owner, "openSaveButton"), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// The base type is tried next because GetField does not return private fields declared in
        /// a base class. Only one level up is searched.
        /// </summary>
        public static object Get(object target, string field) => target.GetType().GetField(field, Any)?.GetValue(target)
            ?? target.GetType().BaseType.GetField(field, Any)?.GetValue(target);

        public static void Invoke(object target, string method, params object[] args) =>
            target.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);

        private static void SetStatic(Type type, string field, object value) => type.GetField(field, Any).SetValue(null, value);

        public void Dispose()
        {
            // The timer stops first so no tick touches dialogs while the form closes.
            _dialogTimer.Stop();
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
                Pump();
            }
            // A file still held open leaves the folder behind rather than failing the test.
            try { Directory.Delete(Home, true); } catch (IOException) { }
        }
    }
}
