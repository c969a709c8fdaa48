/*
 * Resolves a resource key written in XAML to its text in AppResources.Culture; as the content
 * property, Text can be given positionally.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Localization
{
    /// <summary>
    /// XAML markup that gives the text of an AppResources key.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public TranslateExtension()
        {
        }

        public TranslateExtension(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key gives an empty string; an unknown key shows itself.
            return Text == null ? string.Empty : AppResources.ResourceManager.GetString(Text, AppResources.Culture) ?? Text;
        }
    }
}
