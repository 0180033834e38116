// Stand-in for Mono.Android's Android.Views, Android.Views.InputMethods, Android.Widget and Android.Text.Method: native views with no screen; a toast prints its text.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Views
{
    public partial class Window : Java.Lang.Object
    {
        public bool RequestFeature(WindowFeatures featureId) => true;
    }

    public enum WindowFeatures { ActionBar = 8 }

    [Flags]
    public enum GravityFlags { Left = 3, CenterVertical = 16, Center = 17 }

    public enum TextAlignment { Gravity = 1 }

    public partial class View : Java.Lang.Object
    {
        public View(Context context) { }

        public Drawable Background { get; set; }
        public TextAlignment TextAlignment { get; set; }
        /// <summary>
        /// Padding and background resources are dropped here, whereas Android applies them when it
        /// measures and draws the view.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void SetBackgroundResource(int resid) { }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { }

    [Flags]
    public enum ImeFlags { NoExtractUi = 268435456 }
}

namespace Android.Widget
{
    public partial class TextView : View
    {
        public TextView(Context context) : base(context) { }

        public GravityFlags Gravity { get; set; }
        public ImeAction ImeOptions { get; set; }
        public void SetAllCaps(bool allCaps) { }
        public void SetTextColor(Color color) { }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public partial class Toast : Java.Lang.Object
    {
        string text;

        /// <summary>
        /// The duration is ignored, and the text is printed as soon as Show is called.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        public void Show() => Console.WriteLine("[Toast] " + text);
    }
}

namespace Android.Text.Method
{
    public partial class PasswordTransformationMethod : Java.Lang.Object { }
}
