// Stand-in for the phone's display and touch screen: draws the view tree as text and finds what a tap hits.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Dranomex.Rangebar;

namespace Device
{
    internal static class Screen
    {
        private const int RangeBarWidth = 1000;
        private static readonly HashSet<IntPtr> _laidOut = new HashSet<IntPtr>();

        /// <summary>
        /// The window that takes touches: the open dialog, else the content. Laid out first, as before drawing.
        /// </summary>
        internal static View Window(Activity activity)
        {
            activity.ContentView.Layout();
            activity.Dialog?.Layout();
            return (View)activity.Dialog ?? activity.ContentView;
        }

        internal static string Draw(Activity activity)
        {
            Window(activity);
            var text = new StringBuilder("=== " + activity.GetType().Name + " ===\n");
            Draw(activity.ContentView, text);
            if (activity.Dialog != null)
            {
                text.Append("--- dialog ---\n");
                Draw(activity.Dialog, text);
            }
            return text.ToString();
        }

        /// <summary>
        /// The visible views, depth first.
        /// </summary>
        internal static IEnumerable<View> Visible(View view)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return view;
            for (var i = 0; view is ViewGroup group && i < group.ChildCount; i++)
            {
                foreach (var child in Visible(group.GetChildAt(i)))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// The view shown with this text or id name; a tap on it goes to it or its nearest clickable parent.
        /// </summary>
        internal static View Find(View window, string target)
        {
            // A tap here finds its view by shown text or id name, first match depth first, unlike
            // Android, which sends a touch to whatever view lies under the touch point.
            var hit = Visible(window).FirstOrDefault(v => (v as TextView)?.Text == target || (v.Id != 0 && IdName(v) == target));
            while (hit != null && !hit.Clickable)
            {
                hit = hit.Parent as View;
            }
            return hit;
        }

        /// <summary>
        /// The window's range bar, if it shows one.
        /// </summary>
        internal static RangeBar RangeBarOf(View window)
        {
            return Visible(window).OfType<RangeBar>().Select(Sized).FirstOrDefault();
        }

        /// <summary>
        /// Touches the range bar at a tick, as Android delivers touches to a Java view: through its onTouchEvent.
        /// </summary>
        internal static void Touch(RangeBar bar, MotionEventActions action, int tick)
        {
            var motion = MotionEvent.Obtain(0, 0, action, tick * RangeBarWidth / (float)(bar.TickCount - 1), 50, 0);
            // This calls the bar's onTouchEvent directly. Android instead delivers a touch through
            // dispatchTouchEvent, down the view tree and to any touch listener, before
            // onTouchEvent. The event here also has zero times and a fixed y of 50.
            JNIEnv.CallBooleanMethod(bar.Handle, Method(bar, "onTouchEvent", "(Landroid/view/MotionEvent;)Z"), new JValue(motion.Handle));
        }

        /// <summary>
        /// Lays the range bar out (its Java side's onSizeChanged) the first time it is shown.
        /// </summary>
        private static RangeBar Sized(RangeBar bar)
        {
            if (_laidOut.Add(bar.Handle))
            {
                // The bar only gets a fixed 1000 by 100 size through onSizeChanged, unlike
                // Android, which measures and lays the view out and then reports the size it
                // really got.
                JNIEnv.CallVoidMethod(bar.Handle, Method(bar, "onSizeChanged", "(IIII)V"), new JValue(RangeBarWidth), new JValue(100), new JValue(0), new JValue(0));
            }
            return bar;
        }

        private static IntPtr Method(View view, string name, string signature)
        {
            return JNIEnv.GetMethodID(JNIEnv.GetObjectClass(view.Handle), name, signature);
        }

        private static void Draw(View view, StringBuilder text)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            switch (view)
            {
                case Toolbar toolbar:
                    var home = toolbar.HomeAsUp ? (toolbar.HomeIndicator != 0 ? "[≡] " : "[<] ") : "";
                    text.Append(home + toolbar.Title + (string.IsNullOrEmpty(toolbar.Subtitle) ? "" : " | " + toolbar.Subtitle) + "\n");
                    break;
                case TabLayout tabs:
                    text.Append("Tabs: " + string.Join(" | ", Children(tabs).Select((t, i) => ((TextView)t).Text + (i == tabs.SelectedTabPosition ? "*" : ""))) + "\n");
                    break;
                case NavigationView drawer:
                    text.Append("Drawer: " + string.Join(" | ", Children(drawer).Select(t => ((TextView)t).Text + (t.Id == drawer.CheckedItem ? "*" : ""))) + "\n");
                    break;
                case RangeBar bar:
                    var drawn = JNIEnv.CallObjectMethod(bar.Handle, Method(Sized(bar), "toString", "()Ljava/lang/String;"));
                    text.Append("RangeBar: " + JNIEnv.GetString(drawn, JniHandleOwnership.TransferLocalRef) + "\n");
                    break;
                case Button button:
                    text.Append("[" + button.Text + "]" + (button.Enabled ? "" : "(disabled)") + ColorOf(button) + "\n");
                    break;
                case TextView label:
                    text.Append(string.IsNullOrEmpty(label.Text) ? "" : label.Text + ColorOf(label) + "\n");
                    break;
                case ProgressBar progress:
                    text.Append("Progress: " + progress.Progress + "%\n");
                    break;
                case ViewGroup row when row.Clickable || row.Parent is RecyclerView:
                    text.Append("- " + string.Join(" | ", Visible(row).OfType<TextView>().Select(t => t.Text).Where(t => !string.IsNullOrEmpty(t))) + "\n");
                    break;
                case ViewGroup group:
                    Children(group).ForEach(child => Draw(child, text));
                    break;
                default:
                    text.Append(view.Clickable ? "[" + IdName(view) + "]\n" : "");
                    break;
            }
        }

        private static List<View> Children(ViewGroup group)
        {
            return Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt).ToList();
        }

        private static string IdName(View view)
        {
            return Resources.App.NameOf(view.Id).Substring("id/".Length);
        }

        /// <summary>
        /// A text colour other than black: "red", an app colour's name, or its hex value.
        /// </summary>
        private static string ColorOf(TextView view)
        {
            var color = view.CurrentTextColor;
            if (color == (int)Color.Black)
            {
                return "";
            }
            var names = Application.Context.GetType().Assembly.GetTypes().First(t => t.FullName.EndsWith(".Resource+Color")).GetFields()
                .Where(f => Android.Support.V4.Content.ContextCompat.GetColor(Application.Context, (int)f.GetRawConstantValue()) == color).Select(f => f.Name);
            return "(" + (color == (int)Color.Red ? "red" : names.FirstOrDefault() ?? color.ToString("X8")) + ")";
        }
    }
}
