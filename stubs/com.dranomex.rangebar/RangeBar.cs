// Stand-in for the Java class com.dranomex.rangebar.RangeBar: a working range bar reached only through JNIEnv.
using System;
using System.Globalization;
using Android.Runtime;
using Android.Views;

namespace com.dranomex.rangebar
{
    /// <summary>
    /// The Java side of the range bar, written from the binding's calls. Methods carry their Java names; object
    /// arguments and results are JNI handles, and listeners and formatters are called back through JNIEnv.
    /// It draws as one line of text (toString). Paint settings (colours, sizes, ticks drawn, temporary pins) are
    /// accepted and have nothing to draw on.
    /// </summary>
    public class RangeBar
    {
        private SavedState _state = new SavedState();
        private bool _enabled = true;
        private int _width;
        private bool _dragLeft;
        private IntPtr _formatter;
        private IntPtr _pinTextFormatter;
        private IntPtr _pinTextListener;
        private IntPtr _changeListener;

        public RangeBar(IntPtr context)
        {
        }

        public RangeBar(IntPtr context, IntPtr attrs)
        {
        }

        public RangeBar(IntPtr context, IntPtr attrs, int defStyleAttr)
        {
        }

        /// <summary>Ticks and pins: what onSaveInstanceState hands out, a Parcelable on the Java side.</summary>
        public sealed class SavedState
        {
            public float TickStart;
            public float TickEnd = 5;
            public float TickInterval = 1;
            public int Left;
            public int Right = 5;

            public SavedState Copy()
            {
                return (SavedState)MemberwiseClone();
            }
        }

        public bool isRangeBar()
        {
            return true;
        }

        public int getTickCount()
        {
            return (int)Math.Round((_state.TickEnd - _state.TickStart) / _state.TickInterval) + 1;
        }

        public float getTickStart()
        {
            return _state.TickStart;
        }

        public void setTickStart(float tickStart)
        {
            _state.TickStart = tickStart;
            setPins(0, getTickCount() - 1);
        }

        public float getTickEnd()
        {
            return _state.TickEnd;
        }

        public void setTickEnd(float tickEnd)
        {
            _state.TickEnd = tickEnd;
            setPins(0, getTickCount() - 1);
        }

        public double getTickInterval()
        {
            return _state.TickInterval;
        }

        public void setTickInterval(float tickInterval)
        {
            _state.TickInterval = tickInterval;
            setPins(0, getTickCount() - 1);
        }

        public int getLeftIndex()
        {
            return _state.Left;
        }

        public int getRightIndex()
        {
            return _state.Right;
        }

        public IntPtr getLeftPinValue()
        {
            return JNIEnv.NewString(value(_state.Left));
        }

        public IntPtr getRightPinValue()
        {
            return JNIEnv.NewString(value(_state.Right));
        }

        public void setRangePinsByIndices(int leftPinIndex, int rightPinIndex)
        {
            setPins(leftPinIndex, rightPinIndex);
        }

        public void setRangePinsByValue(float leftPinValue, float rightPinValue)
        {
            setPins(index(leftPinValue), index(rightPinValue));
        }

        /// <summary>The seek pin is the right one.</summary>
        public void setSeekPinByIndex(int pinIndex)
        {
            setPins(_state.Left, pinIndex);
        }

        public void setSeekPinByValue(float pinValue)
        {
            setPins(_state.Left, index(pinValue));
        }

        public void setRangeBarEnabled(bool enabled)
        {
            _enabled = enabled;
        }

        public void setFormatter(IntPtr formatter)
        {
            _formatter = formatter;
        }

        public void setPinTextFormatter(IntPtr pinTextFormatter)
        {
            _pinTextFormatter = pinTextFormatter;
        }

        public void setPinTextListener(IntPtr listener)
        {
            _pinTextListener = listener;
        }

        public void setOnRangeBarChangeListener(IntPtr listener)
        {
            _changeListener = listener;
        }

        public void setBarColor(int color)
        {
        }

        public void setBarWeight(float weight)
        {
        }

        public void setConnectingLineColor(int color)
        {
        }

        public void setConnectingLineWeight(float weight)
        {
        }

        public void setPinColor(int color)
        {
        }

        public void setPinRadius(float radius)
        {
        }

        public void setPinTextColor(int color)
        {
        }

        public void setSelectorColor(int color)
        {
        }

        public void setTickColor(int color)
        {
        }

        public void setTickHeight(float height)
        {
        }

        public void setDrawTicks(bool drawTicks)
        {
        }

        public void setTemporaryPins(bool temporaryPins)
        {
        }

        public IntPtr onSaveInstanceState()
        {
            return JNIEnv.ToHandle(_state.Copy());
        }

        public void onRestoreInstanceState(IntPtr state)
        {
            SavedState saved = (SavedState)JNIEnv.Lookup(state);
            _state = saved.Copy();
            setPins(saved.Left, saved.Right);
        }

        public void onSizeChanged(int w, int h, int oldw, int oldh)
        {
            _width = w;
        }

        /// <summary>DOWN takes the pin nearer the touched tick; MOVE and UP move it up to the other pin.</summary>
        public bool onTouchEvent(IntPtr motionEvent)
        {
            if (!_enabled)
            {
                return false;
            }
            MotionEvent e = Java.Lang.Object.GetObject<MotionEvent>(motionEvent, JniHandleOwnership.DoNotTransfer);
            int last = getTickCount() - 1;
            int tick = Math.Max(0, Math.Min(last, (int)Math.Round(e.GetX() * last / _width)));
            if (e.Action == MotionEventActions.Down)
            {
                _dragLeft = 2 * tick < _state.Left + _state.Right;
                return true;
            }
            int left = _dragLeft ? Math.Min(tick, _state.Right) : _state.Left;
            int right = _dragLeft ? _state.Right : Math.Max(tick, _state.Left);
            if (left != _state.Left || right != _state.Right)
            {
                setPins(left, right);
            }
            return true;
        }

        /// <summary>What the bar draws: its tick range and both pins with their labels.</summary>
        public override string ToString()
        {
            return string.Format("RangeBar {0}..{1}: [{2}] {3} - [{4}] {5}{6}", value(0), value(getTickCount() - 1),
                _state.Left, label(_state.Left), _state.Right, label(_state.Right), _enabled ? "" : " (disabled)");
        }

        public IntPtr toString()
        {
            return JNIEnv.NewString(ToString());
        }

        /// <summary>Moves both pins, refusing indices off the bar or crossed, and tells the change listener.</summary>
        private void setPins(int left, int right)
        {
            if (left < 0 || left > right || right >= getTickCount())
            {
                throw new ArgumentException("Pin index out of range: " + left + ", " + right);
            }
            _state.Left = left;
            _state.Right = right;
            if (_changeListener != IntPtr.Zero)
            {
                IntPtr method = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(_changeListener), "onRangeChangeListener",
                    "(Lcom/dranomex/rangebar/RangeBar;IILjava/lang/String;Ljava/lang/String;)V");
                JNIEnv.CallVoidMethod(_changeListener, method, new JValue(JNIEnv.ToHandle(this)), new JValue(left),
                    new JValue(right), new JValue(JNIEnv.NewString(value(left))), new JValue(JNIEnv.NewString(value(right))));
            }
        }

        private int index(float pinValue)
        {
            if (pinValue < _state.TickStart || pinValue > _state.TickEnd)
            {
                throw new ArgumentException("Pin value out of range: " + pinValue);
            }
            return (int)Math.Round((pinValue - _state.TickStart) / _state.TickInterval);
        }

        /// <summary>The tick's value as text, with no decimal point when it is whole.</summary>
        private string value(int tick)
        {
            return (_state.TickStart + tick * _state.TickInterval).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>A pin's label: the pin-text listener's value (else the tick value), through the formatter and then
        /// the pin-text formatter.</summary>
        private string label(int tick)
        {
            string text = _pinTextListener == IntPtr.Zero ? value(tick) : callString(_pinTextListener, "getPinValue",
                "(Lcom/dranomex/rangebar/RangeBar;I)Ljava/lang/String;", new JValue(JNIEnv.ToHandle(this)), new JValue(tick));
            if (_formatter != IntPtr.Zero)
            {
                text = callString(_formatter, "format", "(Ljava/lang/String;)Ljava/lang/String;", new JValue(JNIEnv.NewString(text)));
            }
            if (_pinTextFormatter != IntPtr.Zero)
            {
                text = callString(_pinTextFormatter, "getText", "(Ljava/lang/String;)Ljava/lang/String;", new JValue(JNIEnv.NewString(text)));
            }
            return text;
        }

        private static string callString(IntPtr target, string name, string signature, params JValue[] args)
        {
            IntPtr method = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(target), name, signature);
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(target, method, args), JniHandleOwnership.TransferLocalRef);
        }
    }
}
