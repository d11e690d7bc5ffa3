/*
 * Exercises the RangeBar binding without a view tree: pins set by index and by value, refusal of
 * out-of-range pins, change events, formatters, saved state and touches. Each bar is built with a
 * null Context and ticks 0 to 63. Layout and touches are sent through JNI to the Java methods
 * onSizeChanged and onTouchEvent, which are looked up by name and signature.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Dranomex.Rangebar;
using Xunit;

namespace MusicalEarTrainer.Tests
{
    /// <summary>
    /// The range-bar binding as a library, through its Java side.
    /// </summary>
    public class RangeBarTests
    {
        /// <summary>
        /// Serves as both formatter kinds, and its distinct marks show the order in which the bar
        /// applies them.
        /// </summary>
        private class Labels : Java.Lang.Object, IRangeBarFormatter, RangeBar.IPinTextFormatter
        {
            public string Format(string p0)
            {
                return "<" + p0 + ">";
            }

            public string GetText(string p0)
            {
                return p0 + "!";
            }
        }

        private static RangeBar NewBar()
        {
            // Ticks 0 to 63 with interval 1 give 64 ticks, and each index equals its value.
            return new RangeBar((Context)null) { TickStart = 0, TickEnd = 63 };
        }

        [Fact]
        public void PinsAreSetByIndexAndByValueAndOutOfRangePinsAreRefused()
        {
            var bar = NewBar();
            Assert.Equal(64, bar.TickCount);
            Assert.Equal(1, bar.TickInterval);

            bar.SetRangePinsByIndices(27, 50);
            Assert.Equal((27, 50, "27", "50"), (bar.LeftIndex, bar.RightIndex, bar.LeftPinValue, bar.RightPinValue));
            bar.SetRangePinsByValue(10, 20);
            bar.SetSeekPinByIndex(30);
            // With start 0 and interval 1, values 10 and 20 land on indexes 10 and 20, and
            // SetSeekPinByIndex then moves only the right pin.
            Assert.Equal((10, 30), (bar.LeftIndex, bar.RightIndex));
            bar.SetSeekPinByValue(25);
            Assert.Equal("25", bar.RightPinValue);
            Assert.Throws<ArgumentException>(() => bar.SetRangePinsByIndices(10, 64));
            Assert.Throws<ArgumentException>(() => bar.SetRangePinsByValue(-1, 20));
            // Index 64 is past the last tick and value -1 is below the start; both throw, and the
            // pins stay at 10 and 25.
            Assert.Equal((10, 25), (bar.LeftIndex, bar.RightIndex));

            bar.SetTickInterval(0.5f);
            bar.SetRangePinsByIndices(1, 3);
            // Interval 0.5 over 0 to 63 gives 63 / 0.5 + 1 = 127 ticks, and indexes 1 and 3 become
            // values 0.5 and 1.5.
            Assert.Equal((127, "0.5", "1.5"), (bar.TickCount, bar.LeftPinValue, bar.RightPinValue));
        }

        [Fact]
        public void FormattersAndListenersAreCalledBackThroughTheirConnectors()
        {
            var bar = NewBar();
            var changes = new List<string>();
            // Records whether the sender and the first argument are the bar, plus the other four
            // arguments.
            EventHandler<RangeBar.RangeBarChangeEventArgs> handler = (sender, e) => changes.Add($"{sender == bar} {e.P0 == bar} {e.P1} {e.P2} {e.P3} {e.P4}");
            bar.RangeBarChange += handler;
            bar.SetRangePinsByIndices(3, 5);
            bar.RangeBarChange -= handler;
            bar.SetRangePinsByIndices(4, 5);
            // Only the change made while subscribed is recorded; after removal, the handler is not
            // called.
            Assert.Equal(new[] { "True True 3 5 3 5" }, changes);

            bar.SetFormatter(new Labels());
            bar.SetPinTextFormatter(new Labels());
            bar.PinText = (rangeBar, index) => "T" + index;
            // Pin text runs first, then Format, then GetText, so index 4 becomes T4, then <T4>,
            // then <T4>!.
            Assert.Equal("RangeBar 0..63: [4] <T4>! - [5] <T5>!", bar.ToString());
        }

        [Fact]
        public void StateIsSavedAndRestoredAndADisabledBarIgnoresTouches()
        {
            var bar = NewBar();
            bar.SetRangePinsByIndices(27, 50);
            var state = bar.OnSaveInstanceState();
            bar.SetRangePinsByIndices(1, 2);
            bar.OnRestoreInstanceState(state);
            // Restoring the saved state moves the pins from 1 and 2 back to 27 and 50.
            Assert.Equal((27, 50), (bar.LeftIndex, bar.RightIndex));

            // Gives the bar a width of 630 and a height of 10 so that touch x positions map to
            // pins; the drag from x 270 to 100 moves the left pin to 10.
            JNIEnv.CallVoidMethod(bar.Handle, Method(bar, "onSizeChanged", "(IIII)V"), new JValue(630), new JValue(10), new JValue(0), new JValue(0));
            Drag(bar, 270, 100);
            Assert.Equal(10, bar.LeftIndex);
            bar.SetRangeBarEnabled(false);
            // Once the bar is disabled, the drag is ignored and the right pin stays at 50.
            Drag(bar, 500, 600);
            Assert.Equal(50, bar.RightIndex);
        }

        private static void Drag(RangeBar bar, float from, float to)
        {
            // Each drag is a Down at from, then a Move and an Up at to, all at y 0.
            foreach (var (action, x) in new[] { (MotionEventActions.Down, from), (MotionEventActions.Move, to), (MotionEventActions.Up, to) })
            {
                var touch = MotionEvent.Obtain(0, 0, action, x, 0, 0);
                JNIEnv.CallBooleanMethod(bar.Handle, Method(bar, "onTouchEvent", "(Landroid/view/MotionEvent;)Z"), new JValue(touch.Handle));
            }
        }

        private static IntPtr Method(RangeBar bar, string name, string signature)
        {
            // Looks the method up on the bar's runtime Java class.
            return JNIEnv.GetMethodID(JNIEnv.GetObjectClass(bar.Handle), name, signature);
        }
    }
}
