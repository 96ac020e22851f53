/*
 * Attached property that navigates a WebBrowser whenever its string value changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Utils
{
    /// <summary>
    /// Makes a WebBrowser's address bindable: setting BindableSource navigates the browser there.
    /// </summary>
    public static class WebBrowserHelper
    {
        public static readonly DependencyProperty BindableSourceProperty = DependencyProperty.RegisterAttached(
            "BindableSource", typeof(string), typeof(WebBrowserHelper), new UIPropertyMetadata(null, BindableSourcePropertyChanged));

        public static string GetBindableSource(DependencyObject obj)
        {
            return (string)obj.GetValue(BindableSourceProperty);
        }

        public static void SetBindableSource(DependencyObject obj, string value)
        {
            obj.SetValue(BindableSourceProperty, value);
        }

        /// <summary>
        /// Runs only when the value differs from the old one, so setting the same address again
        /// does not reload the page.
        /// </summary>
        private static void BindableSourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            // Null, an empty string, or a target that is not a WebBrowser is ignored, and the
            // browser keeps its page.
            if (o is WebBrowser browser && e.NewValue is string uri && !string.IsNullOrEmpty(uri))
            {
                // new Uri throws UriFormatException for a relative or malformed address.
                browser.Navigate(new Uri(uri));
            }
        }
    }
}
