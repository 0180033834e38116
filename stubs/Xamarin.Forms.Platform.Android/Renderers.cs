// Stand-in for Xamarin.Forms' Android renderers: the bases that custom renderers derive from. Nothing is drawn natively, so they are registered but never created.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Unlike Xamarin.Forms, these arguments carry no OldElement or NewElement, and the base
    /// OnElementChanged below does nothing, so overrides calling base get no renderer set-up.
    /// </summary>
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element { }

    public abstract class VisualElementRenderer<TElement> where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) { }

        public TElement Element { get; protected set; }
        protected bool AutoPackage { get; set; } = true;

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; protected set; }
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(Context context) : base(context) { }
    }

    public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
    {
        public EntryRenderer(Context context) : base(context) { }
    }

    public class FormsEditText : EditText
    {
        public FormsEditText(Context context) : base(context) { }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self) =>
            new global::Android.Graphics.Color((byte)(255 * self.R), (byte)(255 * self.G), (byte)(255 * self.B), (byte)(255 * self.A));
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class ButtonRenderer : ViewRenderer<Button, AndroidX.AppCompat.Widget.AppCompatButton>
    {
        public ButtonRenderer(Context context) : base(context) { }
    }
}
