/*
 * Draws a circular progress ring: a full ring in the background colour, then an arc in the
 * foreground colour that starts at the top and sweeps clockwise in proportion to progress over
 * max. Every public constructor ends in Init, which reads the styled attributes and builds the two
 * Paints, and UpdateColors rebuilds them later. OnMeasure makes the view square and sets the
 * rectangle that OnDraw uses for both shapes. Progress either changes at once or through an
 * ObjectAnimator on the "progress" property, which calls the exported setProgress on every frame.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Animation;
using Android.Runtime;
using Android.Views.Animations;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Obvevan.Droid.Pensioen.CustomWidget
{
    [Register("obvevan.droid.pensioen.custom_widget.CircleProgressBar")]
    public class CircleProgressBar : View
    {
        private float _strokeWidth = 4;
        private float _progress;
        private int _min;
        private int _max = 100;
        /// <summary>
        /// Android measures canvas angles from the 3 o'clock position, so -90 puts the start of the
        /// arc at 12 o'clock.
        /// </summary>
        private float _startAngle = -90;
        private int _color = (int)Color.DarkGray;
        private int _backgroundColor;
        private RectF _rectF;

        private Paint _backgroundPaint;
        private Paint _foregroundPaint;

        protected CircleProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// This constructor runs Init without attributes, so the default values are used.
        /// </summary>
        public CircleProgressBar(Context context) : base(context)
        {
            Init(context, null);
        }

        public CircleProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }

        public CircleProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
            defStyleAttr)
        {
            Init(context, attrs);
        }

        public CircleProgressBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(
            context, attrs, defStyleAttr, defStyleRes)
        {
            Init(context, attrs);
        }

        /// <summary>
        /// Only the colours that are passed in change, and each one rebuilds its own Paint. There
        /// is no Invalidate here, so the new colours appear on the next draw. A background derived
        /// from the old foreground colour is not derived again when only the foreground changes.
        /// </summary>
        public void UpdateColors(int? foregroundColor = null, int? backgroundColor = null)
        {
            if (foregroundColor.HasValue)
            {
                _color = foregroundColor.Value;
                SetForegroundPaint();
            }

            if (backgroundColor.HasValue)
            {
                _backgroundColor = backgroundColor.Value;
                SetBackgroundPaint();
            }
        }

        private void Init(Context context, IAttributeSet attrs)
        {
            _rectF = new RectF();

            // The numeric indexes are positions in the CircleProgressBar styleable array. Any
            // attribute that is absent keeps the field's current default, and with null attrs
            // every field stays at its default.
            TypedArray attributes = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.CircleProgressBar, 0,
                0);
            try
            {
                _strokeWidth = attributes.GetDimension(3, _strokeWidth);
                _progress = attributes.GetFloat(2, _progress);
                _color = attributes.GetInt(4, _color);
                // int.MinValue marks that no background colour was given, which makes
                // SetBackgroundPaint derive one from the foreground colour.
                _backgroundColor = attributes.GetInt(5, int.MinValue);
                _min = attributes.GetInt(1, _min);
                _max = attributes.GetInt(0, _max);
            }
            finally
            {
                // Recycling in finally releases the TypedArray even if a read throws.
                attributes.Recycle();
            }

            // Both paints need _strokeWidth, _color and _backgroundColor, so they are built only
            // after all attributes are read.
            SetBackgroundPaint();
            SetForegroundPaint();
        }

        private void SetForegroundPaint()
        {
            _foregroundPaint = new Paint(PaintFlags.AntiAlias) { Color = new Android.Graphics.Color(_color) };
            _foregroundPaint.SetStyle(Paint.Style.Stroke);
            _foregroundPaint.StrokeWidth = _strokeWidth;
        }

        private void SetBackgroundPaint()
        {
            // Without an explicit background, the ring uses the foreground colour at 30% of its
            // alpha. For example, an alpha of 200 becomes 60.
            var color = _backgroundColor == int.MinValue ?
                AdjustAlpha(_color, 0.3f) :
                new Android.Graphics.Color(_backgroundColor);
            _backgroundPaint = new Paint(PaintFlags.AntiAlias) { Color = color };
            _backgroundPaint.SetStyle(Paint.Style.Stroke);
            _backgroundPaint.StrokeWidth = _strokeWidth;
        }

        /// <summary>
        /// The red, green and blue channels stay the same and only the alpha is scaled, then
        /// rounded to the nearest integer.
        /// </summary>
        private Android.Graphics.Color AdjustAlpha(int color, float factor)
        {
            var alpha = (int)Math.Round(Alpha(color) * factor);
            var red = Red(color);
            var green = Green(color);
            var blue = Blue(color);
            return Android.Graphics.Color.Argb(alpha, red, green, blue);
        }

        /// <summary>
        /// The smaller measured side sets both dimensions, so the ring is a circle and not an oval.
        /// The stroke is centred on the edge of the rectangle, so the rectangle is inset by half
        /// the stroke to keep the ring inside the bounds. For example, a side of 100 with a stroke
        /// of 4 gives a rectangle from 2 to 98.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var height = GetDefaultSize(SuggestedMinimumHeight, heightMeasureSpec);
            var width = GetDefaultSize(SuggestedMinimumWidth, widthMeasureSpec);
            var min = Math.Min(width, height);
            SetMeasuredDimension(min, min);
            _rectF.Set(0 + _strokeWidth / 2, 0 + _strokeWidth / 2, min - _strokeWidth / 2, min - _strokeWidth / 2);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // The background ring is drawn first so that the progress arc paints over it.
            canvas.DrawOval(_rectF, _backgroundPaint);

            // The sweep is 360 times the share of max. For example, a progress of 25 with a max of
            // 100 gives a 90-degree arc.
            var angle = 360 * _progress / _max;
            canvas.DrawArc(_rectF, _startAngle, angle, false, _foregroundPaint);
        }

        /// <summary>
        /// Without animation the value is set and redrawn at once, and durationMills and fromMax
        /// are ignored.
        /// </summary>
        public void UpdateProgress(float progress, bool withAnimation = true, long durationMills = 1000L, bool fromMax = false)
        {

            if (withAnimation)
            {
                SetProgressWithAnimation(progress, durationMills, fromMax);
            }
            else
            {
                _progress = progress;
                Invalidate();
            }
        }

        private void SetProgressWithAnimation(float progress, long durationMills, bool fromMax)
        {
            // When fromMax is true the animation runs down from max, for example from 100 to 40.
            // Otherwise it starts from the current progress.
            var progressValue = fromMax ? _max : _progress;
            // ObjectAnimator looks up the Java setter for "progress" by name, which is why
            // SetProgress is exported as setProgress. Each frame then sets _progress and
            // invalidates, and the DecelerateInterpolator slows the change towards the end.
            var animator = ObjectAnimator.OfFloat(this, "progress", new[] { progressValue, progress });
            animator.SetDuration(durationMills);
            animator.SetInterpolator(new DecelerateInterpolator());
            animator.Start();
        }

        /// <summary>
        /// The export name must match the animated property name. Renaming either one stops the
        /// animation from reaching this setter.
        /// </summary>
        [Export("setProgress")]
        public void SetProgress(float progress)
        {
            _progress = progress;
            Invalidate();
        }

        /// <summary>
        /// The unsigned shift keeps alpha values above 127 positive. For example, an alpha byte of
        /// 0xFF gives 255 rather than -1. Red, green and blue mask their byte after the shift.
        /// </summary>
        private static int Alpha(int color) => (int)((uint)color >> 24);

        private static int Red(int color) => (color >> 16) & 0xFF;

        private static int Green(int color) => (color >> 8) & 0xFF;

        private static int Blue(int color) => color & 0xFF;
    }
}
