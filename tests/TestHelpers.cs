using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

using Ixrilia.Imaging.PhotoBrowser;
using Ixrilia.Imaging.PluginsProvider;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixrilia.Imaging.Tests
{
    /// <summary>
    /// Photo folders, a shown main window, and reach into the forms' private parts.
    /// </summary>
    static class TestHelpers
    {
        /// <summary>
        /// A new folder holding the named files: "a.jpg=exif.jpg" copies data/exif.jpg, and
        /// "p.png=400x300" makes a plain sky blue PNG of that size.
        /// </summary>
        public static DirectoryInfo PhotoFolder(params string[] files)
        {
            DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ixrilia-tests", Guid.NewGuid().ToString("N")));
            foreach (string file in files)
            {
                string[] parts = file.Split('=');
                string target = Path.Combine(folder.FullName, parts[0]);
                if (!char.IsDigit(parts[1][0]))
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", parts[1]), target);
                    continue;
                }

                string[] size = parts[1].Split('x');
                using (Bitmap bitmap = new Bitmap(int.Parse(size[0]), int.Parse(size[1])))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                        g.Clear(Color.SkyBlue);
                    bitmap.Save(target, ImageFormat.Png);
                }
            }
            return folder;
        }

        /// <summary>
        /// The main window, shown and listing the folder. It is made as the plugin makes it, with
        /// no splash: the splash runs a window on a thread of its own, and Mono's WinForms can
        /// hang or crash when a second thread drives windows beside the test's.
        /// </summary>
        public static PhotoManager OpenMainWindow(DirectoryInfo folder)
        {
            PhotoManager window = new PhotoManager(PluginType.LiveWriter);
            window.Show();
            Get<BasicPhotoBrowser>(window, "_photoBrowser").StartUpDirectory = folder.FullName;
            Pump(() => false, 300);
            return window;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// The one thread that makes and drives every window of the tests, as the program has one.
        /// Mono's WinForms can hang when windows live on several threads.
        /// </summary>
        private static readonly BlockingCollection<Action> _uiWork = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>
        /// Runs the body on the UI thread and hands back its failure.
        /// </summary>
        public static void OnUiThread(Action body)
        {
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                _uiWork.Add(() =>
                {
                    try
                    {
                        body();
                    }
                    catch (Exception e)
                    {
                        failure = ExceptionDispatchInfo.Capture(e);
                    }
                    done.Set();
                });
                done.Wait();
            }

            if (failure != null)
                failure.Throw();
        }

        /// <summary>
        /// Runs the message loop until done() holds or the time is up.
        /// </summary>
        public static void Pump(Func<bool> done, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Calls act on the message loop of the modal window that show opens, once that window
        /// is up.
        /// </summary>
        public static void WhenShown<T>(Action show, Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible)
                    {
                        timer.Stop();
                        act((T)form);
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            show();
            timer.Dispose();
        }
    }
}
