using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Top_Player.Tests
{
    /// <summary>
    /// The program started the way its entry point starts it, on a thread of its own; the test
    /// drives its windows from outside through Invoke, as the user's taps would arrive.
    /// </summary>
    public sealed class RunningProgram : IDisposable
    {
        readonly Thread ui;
        public readonly Main Main;
        public bool SplashSeen, Maximized;

        public RunningProgram()
        {
            ui = new Thread(() => typeof(Main).Assembly.EntryPoint.Invoke(null, null));
            ui.Start();
            // Main_Load has run to its end once the splash has closed again.
            Main = Wait(() =>
            {
                SplashSeen |= Open<SplashScreen>() != null;
                return SplashSeen && Open<SplashScreen>() == null ? Open<Main>() : null;
            }, 60);
            // The window manager maximizes it shortly after it is shown.
            for (DateTime end = DateTime.Now.AddSeconds(10); !Maximized && DateTime.Now < end; Thread.Sleep(100))
                Maximized = Get(() => Main.Width) >= Screen.PrimaryScreen.Bounds.Width;
        }

        /// <summary>
        /// A file that the program keeps beside itself.
        /// </summary>
        public static string Saved(string name)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(Main).Assembly.Location), name);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        public static T Wait<T>(Func<T> probe, int seconds) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            for (T found = probe(); ; found = probe())
            {
                if (found != null)
                    return found;
                if (DateTime.Now > end)
                    throw new TimeoutException();
                Thread.Sleep(100);
            }
        }

        public void Do(Action action)
        {
            Main.Invoke(action);
        }

        public T Get<T>(Func<T> read)
        {
            return (T)Main.Invoke(read);
        }

        /// <summary>
        /// Starts an action that opens modal windows; the test answers them, then finishes it.
        /// </summary>
        public IAsyncResult Start(Action action)
        {
            return Main.BeginInvoke(action);
        }

        public void Finish(IAsyncResult started)
        {
            Main.EndInvoke(started);
        }

        static void Answer(string windowType, Action<Form> answer)
        {
            Form window = Wait(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == windowType && f.Visible), 10);
            window.Invoke(new Action(() => answer(window)));
        }

        /// <summary>
        /// The text of the message box on screen, which is then closed with OK.
        /// </summary>
        public static string DismissMessage()
        {
            string text = null;
            Answer("MessageBoxForm", box =>
            {
                text = Field<string>(box, "msgbox_text");
                ((Button)box.AcceptButton).PerformClick();
            });
            return text;
        }

        /// <summary>
        /// Answers the open-file dialog on screen by typing the file's path and pressing Open.
        /// </summary>
        public static void PickFile(string file)
        {
            Answer("DialogForm", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        public bool Ended(int seconds)
        {
            return ui.Join(seconds * 1000);
        }

        public void Dispose()
        {
            if (ui.IsAlive)
                Main.BeginInvoke(new Action(Application.Exit));
            ui.Join(10000);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// A tap: the control's click, as a press and release at its centre would raise it.
        /// </summary>
        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        public static void Press(Control control, int x, int y)
        {
            Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        public static void Release(Control control, int x, int y)
        {
            Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        public static void Tap(Control control, int x, int y)
        {
            Press(control, x, y);
            Release(control, x, y);
        }
    }
}
