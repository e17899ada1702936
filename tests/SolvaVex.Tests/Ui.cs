using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolvaVex.Bussiness_Layer;
using SolvaVex.Presentation_Layer;

namespace SolvaVex.Tests
{
    /// <summary>
    /// Drives the program's screens in this process: the working folder with a fresh AUXDatabase.mdb
    /// made from src/AUXDatabase.sql, the main window as Program.Main makes it, menu clicks, and the
    /// modal dialogs the code opens, answered by a timer that runs inside their message loops.
    /// </summary>
    internal static class Ui
    {
        public static readonly string RepoRoot = FindRepoRoot();

        static Ui()
        {
            string home = Path.Combine(Path.GetTempPath(), "SolvaVexTests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(home);
            string db = Path.Combine(home, "AUXDatabase.mdb");
            File.Delete(db);
            ProcessStartInfo sqlite = new ProcessStartInfo("sqlite3", "-bail \"" + db + "\" \".read '" + Path.Combine(RepoRoot, "src", "AUXDatabase.sql") + "'\"")
            {
                UseShellExecute = false,
            };
            using (Process p = Process.Start(sqlite))
                p.WaitForExit();
            Environment.CurrentDirectory = home;
        }

        /// <summary>The main window, made and shown once as Program.Main makes it.</summary>
        public static frmMain Main
        {
            get
            {
                if (GlobalVariable.objFrmMain == null || GlobalVariable.objFrmMain.IsDisposed)
                {
                    GlobalVariable.objFrmMain = new frmMain();
                    GlobalVariable.objFrmMain.Show();
                    Pump();
                }
                return GlobalVariable.objFrmMain;
            }
        }

        /// <summary>A field of a screen, whatever its access.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a method of a screen, whatever its access.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method.Invoke(owner, args);
        }

        public static void Pump(int ms = 100)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
                Application.DoEvents();
            while (watch.ElapsedMilliseconds < ms);
        }

        /// <summary>Pumps messages until the condition holds; false after the timeout.</summary>
        public static bool Until(Func<bool> condition, int timeoutMs = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Pump(20);
            }
            return true;
        }

        /// <summary>
        /// Runs the action while a timer answers every modal dialog that opens: answer is asked
        /// first (it may work with the dialog and return null to be asked again on the next tick);
        /// a message box it leaves alone is closed with OK. Returns the message boxes' texts.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, DialogResult?> answer = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    DialogResult? result = answer?.Invoke(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null && seen.Add(form))
                        messages.Add((string)text.GetValue(form));
                    if (result.HasValue)
                        form.DialogResult = result.Value;
                    else if (text != null)
                        form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Opens Communication Mode from the main menu and closes it, as a user does first, so the
        /// program finds the VCU.
        /// </summary>
        public static void FindDevice()
        {
            Run(() => Get<ToolStripMenuItem>(Main, "stripRS3232").PerformClick(), form => form is frmCommunicationMode ? DialogResult.Cancel : (DialogResult?)null);
        }

        /// <summary>
        /// Clicks the main window's menu item or toolbar button held in the field, runs the steps
        /// once on the first screen of type T that opens, then closes it with Cancel.
        /// </summary>
        public static void OnScreen<T>(string mainItemField, Action<T> steps) where T : Form
        {
            bool started = false;
            Run(() => Get<ToolStripItem>(Main, mainItemField).PerformClick(), form =>
            {
                if (!(form is T screen) || started)
                    return null;
                started = true;
                steps(screen);
                return DialogResult.Cancel;
            });
        }

        /// <summary>
        /// Presses a button of the screen with a timer of its own for the dialogs it opens (Mono
        /// does not tick the timer that opened the screen again while its tick runs); returns the
        /// message boxes' texts.
        /// </summary>
        public static List<string> Press(Form screen, string button, Func<Form, DialogResult?> answer = null)
        {
            return Run(() => Get<Button>(screen, button).PerformClick(), answer);
        }

        /// <summary>An answer for Run or Press: the program's confirmation dialog (frmInputForm) gets the result.</summary>
        public static Func<Form, DialogResult?> AnswerConfirmation(DialogResult answer)
        {
            return form => form is frmInputForm ? answer : (DialogResult?)null;
        }

        private static string FindRepoRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "src", "AUXDatabase.sql")))
                dir = dir.Parent;
            if (dir == null)
                throw new InvalidOperationException("src/AUXDatabase.sql not found above " + AppDomain.CurrentDomain.BaseDirectory);
            return dir.FullName;
        }
    }
}
