// Stand-in for Android.Widget (text, buttons, images, progress, layouts, Toast): a plain stand-in of
// the device. The widgets keep their state (text, checked, image, progress) for the device screen.
using System;
using System.Text;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected FrameLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected LinearLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Orientation Orientation { get; set; }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams(ViewGroup.LayoutParams from) =>
            new LayoutParams(from?.Width ?? ViewGroup.LayoutParams.WrapContent, from?.Height ?? ViewGroup.LayoutParams.WrapContent);

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }

            public float Weight { get; set; }
        }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

    }

    /// <summary>Text, its colour and size; typing into it raises the text-changed events.</summary>
    public partial class TextView : View
    {
        string _text = "";

        public TextView(Context context) : base(context) { }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        public virtual string Text
        {
            get => _text;
            set
            {
                _text = value ?? "";
            }
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => new Java.Lang.String(Text);
            set => Text = value?.ToString();
        }

        public float TextSize { get; set; } = 14f;

        public bool LinksClickable { get; set; }

        public int LineHeight => (int)(TextSize * Resources.DisplayMetrics.Density * 1.2f);

        public void SetText(string text, BufferType type) => Text = text;

        public void SetText(Java.Lang.ICharSequence text, BufferType type) => Text = text?.ToString();

        public void SetText(int resid) => Text = Context.GetString(resid);

        /// <summary>
        /// Colours are not kept in this stub, unlike Android, where the TextView changes its text
        /// colour.
        /// </summary>
        public void SetTextColor(Color color) { }

        public void SetTextColor(ColorStateList colors) { }

        /// <summary>
        /// The unit is ignored and the number is stored as given. Android instead converts the size
        /// to pixels by the unit, and its TextSize reports pixels.
        /// </summary>
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;

        /// <summary>
        /// Does nothing in this stub, unlike Android, which applies the style's text attributes to
        /// the view.
        /// </summary>
        public void SetTextAppearance(int resId) { }

        public void SetTextAppearance(Context context, int resId) { }

        /// <summary>
        /// Line spacing is ignored here, whereas Android changes the line height with it.
        /// </summary>
        public void SetLineSpacing(float add, float mult) { }

        /// <summary>
        /// Compound drawables are dropped in this stub, while Android draws them beside the text.
        /// </summary>
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { }

        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) { }

        internal override void Describe(StringBuilder line)
        {
            base.Describe(line);
            line.Append(" \"").Append(_text.Replace("\n", "\\n")).Append('"');
        }

        internal override string TapText => _text;
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

    }

    public partial class CompoundButton : Button
    {
        bool _checked;

        public CompoundButton(Context context) : base(context) { }

        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public virtual bool Checked
        {
            get => _checked;
            set => _checked = value;
        }

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            // Always true here, whereas Android's CompoundButton returns whether a click listener
            // handled the click.
            return true;
        }

        internal override void Describe(StringBuilder line)
        {
            base.Describe(line);
            line.Append(Checked ? " (checked)" : " (unchecked)");
        }
    }

    public partial class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public RadioButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected RadioButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>A radio button is only ever checked by a tap.</summary>
        public override void Toggle()
        {
            if (!Checked)
            {
                Checked = true;
            }
        }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected ImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ImageResource { get; private set; }

        public Drawable Drawable { get; private set; }

        public void SetImageResource(int resId)
        {
            ImageResource = resId;
            Drawable = new Drawable { ResourceId = resId };
        }

        internal override void Describe(StringBuilder line)
        {
            base.Describe(line);
            if (ImageResource != 0)
            {
                line.Append(" image=").Append(Device.ResourceName("Drawable", ImageResource) ?? ImageResource.ToString());
            }
        }
    }

    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }

        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected ImageButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected ProgressBar(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Progress is stored unclamped in this stub. Android clamps it to the bar's range, so here
        /// a value above Max or below zero shows up in the described line.
        /// </summary>
        public int Progress { get; set; }

        public int Max { get; set; } = 100;

        public void SetProgress(int progress, bool animate) => Progress = progress;

        internal override void Describe(StringBuilder line)
        {
            base.Describe(line);
            line.Append(" progress=").Append(Progress).Append('/').Append(Max);
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    /// <summary>A toast: the device records it and shows it on the screen.</summary>
    public partial class Toast : Java.Lang.Object
    {
        Toast(string text) { Text = text; }

        public string Text { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => new Toast(text?.ToString());

        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.GetString(resId));

        public void SetText(string text) => Text = text;

        public void Show() => Device.ShowToast(Text);

        /// <summary>
        /// Does nothing in this stub, unlike Android, which hides the toast or keeps it from
        /// showing.
        /// </summary>
        public void Cancel() { }
    }
}
