/*
 * Styles an iOS label from its CustomLabel fields when the element is first attached. The line
 * height is applied to existing attributed text, and the left and right paddings come from the
 * element's fields. The bottom inset is always set to a fixed margin, and the layer's corner
 * radius is copied from the element. Later changes to the element's properties are not re-applied.
 */
using System;
using Foundation;
using Obvevan.Controls;
using Obvevan.iOS.Renderer;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportRenderer(typeof(CustomLabel), typeof(CustomLabelRenderer))]

namespace Obvevan.iOS.Renderer
{
    public class CustomLabelRenderer : LabelRenderer
    {
        public const int Nothing = -1;

        public CustomLabelRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // This runs only on the first attachment. A renderer reused with an old element, or
            // one with no element, keeps its current styling.
            if (e.OldElement != null || Element == null)
                return;

            const int margin = 10;

            CustomLabel element = (CustomLabel)Element;

            // LineHeightIos is used as points: it sets the spacing and also pins both the minimum
            // and the maximum line height. A value of 18 gives lines exactly 18 points tall with
            // 18 points between them.
            if (element.LineHeightIos.Equals(Nothing) == false)
            {
                var paragraphStyle = new NSMutableParagraphStyle();
                paragraphStyle.LineSpacing = (nfloat)element.LineHeightIos;
                paragraphStyle.MaximumLineHeight = (nfloat)element.LineHeightIos;
                paragraphStyle.MinimumLineHeight = (nfloat)element.LineHeightIos;

                var attributes = new UIStringAttributes();
                attributes.ParagraphStyle = paragraphStyle;

                // The paragraph style goes only onto attributed text that is already set. A label
                // without AttributedText keeps its default line height.
                if (Control.AttributedText != null)
                {
                    NSMutableAttributedString mutableAttributeString = new NSMutableAttributedString(Control.AttributedText);
                    // The range covers the whole string, from index 0 to its length, so every
                    // character gets the paragraph style.
                    mutableAttributeString.AddAttributes(attributes, new NSRange(0, mutableAttributeString.Length));
                    Control.AttributedText = mutableAttributeString;
                }
            }

            // Each padding replaces one side of TextInsets and keeps the other three sides. That
            // is why left and right are applied separately, each only when it is set.
            if (element.PaddingLeft != Nothing)
                Control.TextInsets = new UIEdgeInsets(Control.TextInsets.Top, (nfloat)element.PaddingLeft, Control.TextInsets.Bottom, Control.TextInsets.Right);

            if (element.PaddingRight != Nothing)
                Control.TextInsets = new UIEdgeInsets(Control.TextInsets.Top, Control.TextInsets.Left, Control.TextInsets.Bottom, (nfloat)element.PaddingRight);

            // The bottom inset is always 10 points, whatever the element's fields hold. The top,
            // left and right insets are kept.
            Control.TextInsets = new UIEdgeInsets(Control.TextInsets.Top, Control.TextInsets.Left, margin, Control.TextInsets.Right);
            // The layer's corner radius takes the element's CornerRadius unchanged. Unlike the
            // paddings, there is no Nothing check here.
            Control.Layer.CornerRadius = (nfloat)((Obvevan.Controls.CustomLabel)Element).CornerRadius;
        }
    }
}
