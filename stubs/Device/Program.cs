// Stand-in for the phone: starts the app as Android does, runs it on one UI thread and shows each screen as text.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;

namespace Device
{
    /// <summary>
    /// Reads commands, one a line: tap &lt;text or id name&gt;, up, back, wait &lt;ms&gt;,
    /// drag left|right &lt;tick&gt;, away, quit. After each it lets the app run briefly and prints the screen.
    /// </summary>
    internal static class Program
    {
        private const int Pause = 300;

        private static void Main()
        {
            // The app's files folder (Personal, as on Android); the database and settings live there.
            Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
            var looper = new Looper();
            SynchronizationContext.SetSynchronizationContext(looper);
            Application.SynchronizationContext = looper;
            var stack = new ActivityStack(looper);
            var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml"));
            ActivityThread.PackageName = (string)manifest.Root.Attribute("package");

            var types = typeof(MusicalEarTrainer.App).Assembly.GetTypes();
            var app = (Application)Activator.CreateInstance(types.First(t => t.GetCustomAttribute<ApplicationAttribute>() != null), IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            app.OnCreate();
            app.StartActivity(new Intent(app, types.First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));

            for (var command = ""; command != null && command != "quit"; command = Console.ReadLine()?.Trim())
            {
                var top = stack.Top;
                var words = command.Split(' ', 3);
                if (command.StartsWith("tap "))
                {
                    Tap(top, command.Substring(4));
                }
                else if (command == "up" && Screen.Visible(top.ContentView).OfType<Toolbar>().Any(t => t.HomeAsUp))
                {
                    top.OnOptionsItemSelected(new MenuItem(Android.Resource.Id.Home));
                }
                else if (command == "back")
                {
                    Back(top);
                }
                else if (words[0] == "drag")
                {
                    Drag(top, words[1] == "left", int.Parse(words[2]));
                }
                else if (command == "away")
                {
                    // Leaves the app for a moment and comes back to it (home, then the recent apps).
                    top.PerformPause();
                    top.PerformStop();
                    looper.Pump(Pause);
                    top.PerformRestart();
                    top.PerformResume();
                }
                looper.Pump(words[0] == "wait" ? int.Parse(words[1]) : Pause);
                if (stack.Top == null)
                {
                    Console.Write("=== Home ===\n");
                    return;
                }
                Console.Write(Screen.Draw(stack.Top));
            }
        }

        private static void Tap(Activity top, string target)
        {
            var view = Screen.Find(Screen.Window(top), target);
            if (view == null || !view.Enabled)
            {
                Console.Write("(nothing to tap: " + target + ")\n");
                return;
            }
            view.PerformClick();
        }

        /// <summary>
        /// Back closes an open dialog, then an open drawer, else goes back from the activity.
        /// </summary>
        private static void Back(Activity top)
        {
            var drawer = Screen.Visible(top.ContentView).OfType<DrawerLayout>().FirstOrDefault(d => d.IsDrawerOpen((int)GravityFlags.Left));
            if (top.Dialog != null)
            {
                top.Dialog.Close(false);
            }
            else if (drawer != null)
            {
                drawer.CloseDrawers();
            }
            else
            {
                top.OnBackPressed();
            }
        }

        /// <summary>
        /// Drags the range bar's left or right pin to a tick: down on the pin, move, up.
        /// </summary>
        private static void Drag(Activity top, bool left, int tick)
        {
            var bar = Screen.RangeBarOf(Screen.Window(top));
            if (bar == null)
            {
                Console.Write("(nothing to drag)\n");
                return;
            }
            var from = left ? bar.LeftIndex : bar.RightIndex;
            Screen.Touch(bar, MotionEventActions.Down, from);
            Screen.Touch(bar, MotionEventActions.Move, tick);
            Screen.Touch(bar, MotionEventActions.Up, tick);
        }
    }
}
