/*
 * Hosts a WebBrowser and filters its navigation, so only the bound source or the page already
 * shown loads inside the control. The constructor hooks three browser events. Navigating keeps or
 * cancels each request, handing cancelled web and mail links to the shell. Navigated records the
 * current page in _source and switches the browser to silent mode through COM. LoadCompleted runs
 * a script that enables body scrolling. _source is the state shared between Navigated and
 * Navigating.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using FenleTra.T4RDock.Services.Logger;
using TorteRel.T4RDock.UI.Utils;

namespace TorteRel.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for WelcomeView.xaml
    /// </summary>
    public partial class WelcomeView : UserControl
    {
        /// <summary>
        /// Last URI reached by the browser. It stays null until the first Navigated event, so until
        /// then every non-null request counts as new.
        /// </summary>
        private Uri _source;
        public WelcomeView()
        {
            try
            {
                InitializeComponent();

                // Hooked only after InitializeComponent succeeds. If loading fails, the handlers
                // are never attached.
                Browser.LoadCompleted += OnBrowserLoadCompleted;
                Browser.Navigated += OnBrowserNavigated;
                Browser.Navigating += OnBrowserNavigating;
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:a714da5138d84ded94ac7d77e77c5f46" + "\n" + "Unexpected error occurred", ex, LoggingLevel.Critical);
            }
        }

        #region Events handlers
        /// <summary>
        /// Open links on external browser - with some exceptions
        /// </summary>
        private void OnBrowserNavigating(object sender, NavigatingCancelEventArgs e)
        {
            // When no bindable source is set, the method returns early and every navigation
            // proceeds unfiltered.
            var sourceString = WebBrowserHelper.GetBindableSource(sender as WebBrowser);
            if (sourceString == null)
            {
                return;
            }

            var sourceUri = new Uri(sourceString);

            // Source change initiated by the caller
            if (e.Uri != _source && e.Uri != null)
            {
                // Skip internal URIs
                if (e.Uri == sourceUri)
                {
                    // A request for the bound source itself is let through and loads inside the
                    // control.
                    return;
                }

                // Every other new URI is cancelled in the control. Only http, https and mailto
                // links are then opened elsewhere, so a file or relative link is simply dropped.
                e.Cancel = true;
                if (!IsExternalWebLink(e.Uri))
                {
                    return;
                }

                // UseShellExecute passes the URI to the system's default handler. An https link
                // therefore opens in the default web browser and a mailto link in the mail client.
                Process.Start(new ProcessStartInfo
                {
                    FileName = e.Uri.AbsoluteUri,
                    UseShellExecute = true
                });
            }
        }

        /// <summary>
        /// IsAbsoluteUri is checked first because reading Scheme from a relative Uri throws.
        /// Relative links return false before Scheme is read.
        /// </summary>
        private static bool IsExternalWebLink(Uri uri)
        {
            return uri.IsAbsoluteUri
                && (uri.Scheme == Uri.UriSchemeHttp
                    || uri.Scheme == Uri.UriSchemeHttps
                    || uri.Scheme == Uri.UriSchemeMailto);
        }

        private void OnBrowserNavigated(object sender, NavigationEventArgs e)
        {
            // Set silent
            SetSilent(Browser, true);

            // Update the source to avoid endless loops while navigating
            _source = Browser.Source;
        }

        /// <summary>
        /// Casts the Document to IOleServiceProvider, queries it for the native browser object and
        /// sets that object's Silent property through a late-bound IDispatch call. If Document is
        /// not a service provider, for example while it is still null, nothing happens.
        /// </summary>
        private void SetSilent(WebBrowser browser, bool silent)
        {
            if (browser == null)
                throw new ArgumentNullException("browser");

            // Get an IOleServiceProvider.
            var svc = browser.Document as IOleServiceProvider;
            if (svc != null)
            {
                var IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
                var IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

                // Get the WebBrowser2 object through serviceProvider QueryService method.

                object webBrowser;
                svc.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out webBrowser);
                // The returned HRESULT is not inspected. A null out object simply skips setting
                // Silent.
                if (webBrowser != null)
                {
                    // Set the Silent property
                    webBrowser.GetType().InvokeMember(
                        "Silent",
                        BindingFlags.Instance | BindingFlags.PutDispProperty | BindingFlags.Public,
                        null, webBrowser, new object[] { silent });
                }
            }
        }

        private void OnBrowserLoadCompleted(object sender, NavigationEventArgs e)
        {
            // Runs after every load, including pages reached by later navigations, so each page
            // gets auto overflow on its body and can scroll.
            const string js = "document.body.style.overflow ='auto'";

            // Execute a script each time a page has been loaded
            (sender as WebBrowser).InvokeScript("execScript", js, "JavaScript");
        }

        /// <summary>
        /// Service provider used to reach the web browser object
        /// </summary>
        [ComImport, Guid("6D5140C1-7436-11CE-8034-00AA006009FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IOleServiceProvider
        {
            /// <summary>
            /// Keeps QueryService failures as a returned HRESULT instead of turning them into a
            /// thrown COMException.
            /// </summary>
            [PreserveSig]
            int QueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
        }

        #endregion
    }
}
