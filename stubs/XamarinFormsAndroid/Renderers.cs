// Stand-in for Xamarin.Forms.Platform.Android's renderers and effects (VisualElementRenderer,
// ViewRenderer<,>, ButtonRenderer, LabelRenderer, AppCompat.FrameRenderer, PlatformEffect,
// ElementChangedEventArgs): a plain stand-in of the renderer. A renderer holds a native view of the
// stand-in device and follows its element; effects are attached through it as Forms asks.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public partial class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);
    }

    public abstract partial class PlatformEffect : PlatformEffect<ViewGroup, AView>
    {
    }

    /// <summary>Follows an element: tells OnElementChanged and OnElementPropertyChanged, and hosts its effects.</summary>
    public abstract partial class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer, IEffectControlProvider
        where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }

        [Obsolete("This constructor is obsolete as of version 2.5. Please use VisualElementRenderer(Context) instead.")]
        protected VisualElementRenderer() : base(Forms.Context) { }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        public void SetElement(TElement element)
        {
            var old = Element;
            if (old != null)
            {
                old.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = element;
            if (element != null)
            {
                element.PropertyChanged += OnElementPropertyChanged;
            }
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, element));
            if (element != null)
            {
                ((IElementController)element).EffectControlProvider = this;
            }
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke(this, e);

        /// <summary>
        /// In this stub the base handler does nothing. In Xamarin.Forms the base method updates
        /// native state for changes such as IsEnabled and raises ElementPropertyChanged, so
        /// subclasses here get only what they copy themselves.
        /// </summary>
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

        void IEffectControlProvider.RegisterEffect(Effect effect)
        {
            if (effect is PlatformEffect platformEffect)
            {
                OnRegisterEffect(platformEffect);
            }
        }

        protected virtual void OnRegisterEffect(PlatformEffect effect) => effect.SetContainer(this);
    }

    public abstract partial class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>
        where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        [Obsolete("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
        protected ViewRenderer() { }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null)
            {
                RemoveView(Control);
            }
            Control = control;
            AddView(control);
        }

        protected override void OnRegisterEffect(PlatformEffect effect)
        {
            base.OnRegisterEffect(effect);
            effect.SetControl(Control);
        }
    }

    /// <summary>The renderer of elements with no renderer of their own: a plain native view, there for effects.</summary>
    public partial class ViewRenderer : ViewRenderer<View, AView>
    {
        public ViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            if (Control == null)
            {
                SetNativeControl(new AView(Context));
            }
            base.OnElementChanged(e);
        }
    }

    public partial class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            if (Control == null)
            {
                var button = new global::Android.Widget.Button(Context);
                button.Click += (s, a) => ((IButtonController)Element)?.SendClicked();
                SetNativeControl(button);
            }
            if (e.NewElement != null)
            {
                // This stub copies only Text and IsEnabled onto the native button. Xamarin.Forms'
                // ButtonRenderer also applies font, text color, background and other button
                // properties.
                Control.Text = e.NewElement.Text;
                Control.Enabled = e.NewElement.IsEnabled;
            }
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Button.TextProperty.PropertyName)
            {
                Control.Text = Element.Text;
            }
            else if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
            {
                Control.Enabled = Element.IsEnabled;
            }
        }
    }

    public partial class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
    {
        public LabelRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            if (Control == null)
            {
                SetNativeControl(new global::Android.Widget.TextView(Context));
            }
            if (e.NewElement != null)
            {
                // This stub shows only Text, so FormattedText, font and color never reach the
                // native view. Xamarin.Forms' LabelRenderer renders FormattedText and styling as
                // well.
                Control.Text = e.NewElement.Text;
            }
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Label.TextProperty.PropertyName)
            {
                Control.Text = Element.Text;
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    /// <summary>A Frame drawn as a CardView that is its own Control.</summary>
    public partial class FrameRenderer : global::Android.Support.V7.Widget.CardView, IVisualElementRenderer, IEffectControlProvider
    {
        public FrameRenderer(Context context) : base(context) { }

        [Obsolete("This constructor is obsolete as of version 2.5. Please use FrameRenderer(Context) instead.")]
        public FrameRenderer() : base(Forms.Context) { }

        protected global::Android.Support.V7.Widget.CardView Control => this;

        public Frame Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public event EventHandler<ElementChangedEventArgs<Frame>> ElementChanged;

        void IVisualElementRenderer.SetElement(VisualElement element)
        {
            var old = Element;
            if (old != null)
            {
                old.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = (Frame)element;
            if (Element != null)
            {
                Element.PropertyChanged += OnElementPropertyChanged;
            }
            OnElementChanged(new ElementChangedEventArgs<Frame>(old, Element));
            if (Element != null)
            {
                ((IElementController)Element).EffectControlProvider = this;
            }
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Frame> e) => ElementChanged?.Invoke(this, e);

        /// <summary>
        /// In this stub the handler is empty. Xamarin.Forms' FrameRenderer updates the card's
        /// background, corner radius, shadow and border when those Frame properties change.
        /// </summary>
        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

        void IEffectControlProvider.RegisterEffect(Effect effect)
        {
            if (effect is PlatformEffect platformEffect)
            {
                platformEffect.SetContainer(this);
                platformEffect.SetControl(this);
            }
        }
    }
}
