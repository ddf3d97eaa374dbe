using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Top_Player.Tests
{
    /// <summary>
    /// The program started the way its entry point starts it, on a thread of its own; the test
    /// drives its windows from outside through Invoke, as the user's clicks would arrive.
    /// </summary>
    sealed class RunningProgram : IDisposable
    {
        readonly Thread ui;
        public readonly Main Main;
        public bool SplashSeen;

        public RunningProgram()
        {
            ui = new Thread(() => typeof(Main).Assembly.EntryPoint.Invoke(null, null));
            ui.Start();
            Main = Wait(() =>
            {
                SplashSeen |= Open<SplashScreen>() != null;
                return SplashSeen && Open<SplashScreen>() == null ? Open<Main>() : null;
            }, 60);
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
    }
}
