// Stand-in for an Android dialog window (as AlertDialog shows it): a title, a content view and its buttons.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    internal class DialogView : LinearLayout
    {
        private readonly Action<bool> _closed;

        internal DialogView(Context context, string title, View content, string positiveButtonText, Action<bool> closed) : base(context)
        {
            _closed = closed;
            AddView(new TextView(context) { Text = title });
            if (content != null)
            {
                AddView(content);
            }
            AddButton("Cancel", false);
            if (positiveButtonText != null)
            {
                AddButton(positiveButtonText, true);
            }
        }

        /// <summary>
        /// Dismisses the dialog and reports which way it closed.
        /// </summary>
        internal void Close(bool positive)
        {
            ((Activity)Context).Dialog = null;
            _closed(positive);
        }

        private void AddButton(string text, bool positive)
        {
            var button = new Button(Context) { Text = text };
            button.Click += (sender, e) => Close(positive);
            AddView(button);
        }
    }
}
