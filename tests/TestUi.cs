using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace appEP4_IoT.Tests
{
    /// <summary>
    /// Runs the program's main window on its own UI thread, with its own message loop, as
    /// Program.Main does, and reaches its members the way its handlers do.
    /// </summary>
    public sealed class TestUi : IDisposable
    {
        public FormEP_IoT Form { get; private set; }
        private readonly Thread uiThread;

        static TestUi()
        {
            // LoadFonts looks beside the running executable, which under the test host is the
            // host's folder: the fonts built beside the tests are put there.
            string fonts = System.IO.Path.Combine(Application.StartupPath, "Fonts");
            System.IO.Directory.CreateDirectory(fonts);
            foreach (string f in System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fonts")))
                System.IO.File.Copy(f, System.IO.Path.Combine(fonts, System.IO.Path.GetFileName(f)), true);
        }

        public TestUi()
        {
            var ready = new ManualResetEventSlim();
            Exception failure = null;
            uiThread = new Thread(() =>
            {
                try
                {
                    Form = new FormEP_IoT();
                    Form.Load += (s, e) => ready.Set();
                    Application.Run(Form);
                }
                catch (Exception e) { failure = e; ready.Set(); }
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            Assert.True(ready.Wait(TimeSpan.FromSeconds(60)), "the main window did not open");
            if (failure != null) throw new Exception("the main window failed", failure);
        }

        public T Ui<T>(Func<T> f) => (T)Form.Invoke(f);

        public void Ui(Action a) => Form.Invoke(a);

        public T Get<T>(string name) => Ui(() => (T)Member(Form, name));

        public void Set(string name, object value) => Ui(() => SetMember(Form, name, value));

        /// <summary>Calls a method of the form (a handler as the designer wires it) on the UI thread.</summary>
        public object Call(string name, params object[] args) => Ui(() => Invoke(Form, name, args));

        public static object Member(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(target);
                var p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (p != null) return p.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static void SetMember(object target, string name, object value)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) { f.SetValue(target, value); return; }
                var p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (p != null) { p.SetValue(target, value); return; }
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static object Invoke(object target, string name, params object[] args)
        {
            var m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
        public bool WaitFor(Func<bool> condition, int seconds = 30)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                if (Ui(condition)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>Waits for an open window of type T (a dialog the program shows) and returns it.</summary>
        public static T WaitForForm<T>(int seconds = 90) where T : Form
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                T f = null;
                try { f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible); } catch (InvalidOperationException) { }
                if (f != null) return f;
                Thread.Sleep(100);
            }
            return null;
        }

        /// <summary>
        /// Waits for the no-device question and closes it, as a user does before using the
        /// window: while it is modal, Mono keeps the main window disabled.
        /// </summary>
        public void CloseNoDeviceQuestion()
        {
            WaitForForm<Forms.FormEP3orEP4>(15);
            foreach (Form f in OpenForms().Where(f => f != Form))
                f.Invoke(new Action(f.Close));
        }

        private static Form[] OpenForms()
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { return new Form[0]; }
        }

        public void Dispose()
        {
            // The scan thread shows FormEP3orEP4 when no device answers; no new one is let open,
            // and one that is open (or opening) is closed first, on its own thread, as its user
            // would: Mono cannot close the main window while that dialog is modal.
            try { Set("bIgnoreTimerEvents", true); } catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
            Thread.Sleep(300);
            if (Member(Form, "_secondaryForm") is Form dialog && !dialog.IsDisposed)
                for (int i = 0; i < 100 && !(dialog.IsHandleCreated && dialog.Visible) && !dialog.IsDisposed; i++) Thread.Sleep(100);
            foreach (Form f in OpenForms().Where(x => x != Form))
                try { f.Invoke(new Action(f.Close)); } catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
            try
            {
                if (!Form.IsDisposed) Form.BeginInvoke(new Action(() =>
                {
                    Invoke(Form, "miPRFechar_Click", Form, EventArgs.Empty);
                }));
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
            uiThread.Join(TimeSpan.FromSeconds(30));
        }
    }
}
