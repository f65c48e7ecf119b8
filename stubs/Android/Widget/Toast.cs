// Stands in for Android.Widget.Toast (Mono.Android): a shown toast is printed and recorded.
using System;
using Android.App;
using Android.Content;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast
    {
        private readonly string text;

        private Toast(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// The duration is ignored here; Android uses it to time the toast.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            Console.WriteLine($"[toast] {text}");
            StandIn.Toasts.Enqueue(text);
        }
    }
}
