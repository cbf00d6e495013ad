using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace nordeRen.Tests
{
    /// <summary>
    /// Starts Form1 as Program does, on a data folder of its own, and reaches the parts a user clicks.
    /// </summary>
    static class Harness
    {
        static Harness()
        {
            // An exception in an event handler then reaches the test instead of the WinForms
            // exception dialog, which would block the run.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        /// <summary>A new, empty ApplicationData folder and default settings; returns the nordeRen data folder.</summary>
        internal static string NewDataFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nordeRenTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // On Unix, .NET takes the ApplicationData folder from XDG_CONFIG_HOME, so the
            // program's data goes under dir.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            // Statics outlive a test in this process. Clearing this keeps a dictionary from an
            // earlier test out of this one.
            Global.Dictionary = null;
            return Path.Combine(dir, "nordeRen");
        }

        /// <summary>Starts the program on the current data folder, as Program.Main does.</summary>
        internal static Form1 Start()
        {
            Global.bralevoSettings = new nordeRenSettings();
            Form1 form = new Form1();
            form.Show();
            // This lets messages queued by Show, such as the Shown event, run before the test
            // touches the form.
            Application.DoEvents();
            return form;
        }

        internal static T Get<T>(object o, string field)
        {
            // This reads private instance fields only. A wrong name makes GetField return null,
            // and this line then throws NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        internal static void Click(object o, string button)
        {
            // PerformClick does nothing on a button that is disabled or hidden.
            Get<Button>(o, button).PerformClick();
        }

        /// <summary>Types into the number field as a user does, without confirming it.</summary>
        internal static void TypeNumber(object o, string field, string text)
        {
            // The edit part of a NumericUpDown is a TextBox. Setting its text leaves Value
            // unchanged until the control validates it.
            Get<NumericUpDown>(o, field).Controls.OfType<TextBox>().Single().Text = text;
        }

        internal static void Toolbar(Form1 form, string button)
        {
            ToolStrip toolStrip = Get<ToolStrip>(form, "toolStrip1");
            // This raises the strip's ItemClicked for the button. The button's own Click event is
            // not raised.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(toolStrip, new object[] { new ToolStripItemClickedEventArgs(Get<ToolStripButton>(form, button)) });
        }

        /// <summary>
        /// Runs <paramref name="trigger"/>; the first modal window that <paramref name="which"/> picks is handed
        /// to <paramref name="drive"/>, then closed if still open. Returns the window's title. Any other modal
        /// window, or none within ten seconds, fails the test instead of hanging it.
        /// </summary>
        internal static string Modal(Action trigger, Func<Form, bool> which, Action<Form> drive)
        {
            string title = null;
            Exception error = null;
            int ticks = 0;
            // A Forms timer ticks on the UI thread, and the modal loop that trigger starts keeps
            // dispatching it, so the dialog can be driven from the tick.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Visible || !f.Modal)
                        continue;
                    if (title == null && which(f))
                    {
                        title = f.Text;
                        // The exception is kept rather than thrown inside the modal loop, and it
                        // is rethrown once trigger returns.
                        try { drive(f); }
                        catch (Exception ex) { error = ex; }
                    }
                    else if (error == null)
                        error = new Exception("unexpected window " + f.Text);
                    // drive may have closed the window already. Otherwise closing it ends the
                    // modal loop so that trigger returns.
                    if (f.Visible)
                        f.Close();
                    return;
                }
                // 200 ticks of 50 ms make the ten seconds.
                if (++ticks > 200 && error == null)
                    error = new TimeoutException();
            };
            timer.Start();
            trigger();
            timer.Dispose();
            if (error != null)
                throw new Exception("in " + title, error);
            Assert.True(title != null, "no window opened");
            return title;
        }

        internal static string Modal<T>(Action trigger, Action<T> drive) where T : Form
        {
            return Modal(trigger, f => f is T, f => drive((T)f));
        }

        /// <summary>Answers the MessageBox that <paramref name="trigger"/> shows; returns its title.</summary>
        internal static string MessageBox(Action trigger)
        {
            // drive does nothing, so the box is closed by Close and not by one of its buttons.
            return Modal(trigger, f => f.GetType().Name.Contains("MessageBox"), f => { });
        }

        /// <summary>Adds a lesson of word pairs "Lang1=Lang2" the way the Lession dialog does.</summary>
        internal static DataDefinition.LessionsRow AddLesson(Form1 form, string name, params string[] pairs)
        {
            DataDefinition ds = form.dataSet1;
            DataDefinition.LessionsRow lession = ds.Lessions.NewLessionsRow();
            lession.Name = name;
            ds.Lessions.AddLessionsRow(lession);
            foreach (string pair in pairs)
            {
                DataDefinition.WordsRow word = ds.Words.NewWordsRow();
                word.LessionID = lession.ID;
                word["Lang1"] = pair.Split('=')[0];
                word["Lang2"] = pair.Split('=')[1];
                ds.Words.AddWordsRow(word);
            }
            return lession;
        }
    }
}
