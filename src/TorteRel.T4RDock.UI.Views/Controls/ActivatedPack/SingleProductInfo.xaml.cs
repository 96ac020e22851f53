/*
 * Hosts a WPF WebBrowser that shows one bound page and keeps the user on it. When a navigation
 * starts, the target is compared with the helper's bound source and with the last completed
 * address. Any other target is cancelled, and http or https targets are handed to the shell to
 * open outside the control. After each completed load, the browser is switched to silent mode
 * through COM and its address is recorded for the next comparison. The browser is disposed when
 * the control unloads.
 */
using System.Runtime.InteropServices;
using System;
using TorteRel.T4RDock.UI.Utils;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Diagnostics;
using System.Reflection;
using FenleTra.T4RDock.Services.Logger;

namespace TorteRel.T4RDock.UI.Views.Controls.ActivatedPack
{
    /// <summary>
    /// Interaction logic for SingleProductInfo.xaml
    /// </summary>
    public partial class SingleProductInfo
    {
        [ComImport]
        [Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IOleServiceProvider
        {
            /// <summary>
            /// PreserveSig returns the HRESULT as the int result instead of turning a failure into
            /// an exception; SetSilent ignores that value and checks only the out object.
            /// </summary>
            [PreserveSig]
            [return: MarshalAs(UnmanagedType.I4)]
            int QueryService([In] ref Guid guidService, [In] ref Guid riid,
                [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
        }

        /// <summary>
        /// Address of the last completed navigation, set in OnBrowserNavigated; it is null until
        /// the first load finishes, so until then only the bound source lets a navigation through.
        /// </summary>
        private Uri _source;

        public SingleProductInfo()
        {
            // A failure while loading the XAML or wiring handlers is logged and swallowed, so the
            // control can end up without some of its handlers.
            try
            {
                this.InitializeComponent();
                this.Browser.Navigated += OnBrowserNavigated;
                this.Browser.Navigating += OnBrowserNavigating;
                // The browser is disposed each time Unloaded fires; a dispose failure is logged
                // and not rethrown.
                this.Unloaded += (a, e) =>
                {
                    LoggerInternal.WriteLine("LogId:4d88bf041e2f426cad8f00a0e2b51dab" +
                                             "\nINACTIVE PRODUCT: Trying to dispose browser");
                    try
                    {
                        this.Browser.Dispose();
                    }
                    catch (Exception ex)
                    {
                        LoggerInternal.WriteLine("ErrId:a94a55f9a7c845a9b1255aeae31c20c8" +
                                                 "\nUnexpected error occurred" +
                                                 "\nINACTIVE PRODUCT: Browser dispose failure", ex, LoggingLevel.Error);
                    }
                };
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:9be097454ce34b6b93d57a21990b3d63" +
                    "\nUnexpected error occurred", ex, LoggingLevel.Error);
            }
        }

        private void OnBrowserNavigating(object sender, NavigatingCancelEventArgs e)
        {
            try
            {
                LoggerInternal.WriteLine("LogId:dc7d1c6c7d5d4dd894bb057d3142144d" +
                    "\nINACTIVE PRODUCT: On Browser navigating start");
                var wb = sender as WebBrowser;
                if (wb == null)
                {
                    LoggerInternal.WriteLine("LogId:88221efd873a43fd960301074ba56b10" +
                        "\nINACTIVE PRODUCT: Browser is null");
                }

                // The bound source string comes from the helper attached to the browser; when it
                // is null, the browser is disposed instead of navigating.
                var source = WebBrowserHelper.GetBindableSource(wb);
                LoggerInternal.WriteLine("LogId:63075cf96dee4f16843114738849bb2d" +
                    "\nINACTIVE PRODUCT: Browser source assigned: " + source);
                if (source != null)
                {
                    var sourceUri = new Uri(source);
                    if (e.Uri != _source && e.Uri != null && e.Uri != sourceUri)
                    {
                        e.Cancel = true;
                        // Non-web targets such as mailto: are cancelled but not opened anywhere.
                        if (IsWebLink(e.Uri))
                        {
                            var browserProcess = new ProcessStartInfo();
                            browserProcess.FileName = e.Uri.AbsoluteUri;
                            // Shell execution opens the URL with the system's default handler
                            // rather than treating it as an executable path.
                            browserProcess.UseShellExecute = true;
                            LoggerInternal.WriteLine("LogId:77f8678c2bad4724be3d6994f86954f0" +
                                "\nINACTIVE PRODUCT: Browser link opened");
                            Process.Start(browserProcess);
                        }
                    }
                    else
                    {
                        LoggerInternal.WriteLine("LogId:f6577176dac24b14bbb2c94484969145" +
                            "\nINACTIVE PRODUCT: Navigation cancelled");
                    }
                }
                else
                {
                    wb.Dispose();
                }
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:2b1be2b6763b406182a694ed6f3b407b" +
                    "\nUnexpected error occurred" +
                    "\nINACTIVE PRODUCT: Browser exception", ex, LoggingLevel.Error);
            }
        }

        private static bool IsWebLink(Uri uri)
        {
            return uri.IsAbsoluteUri
                   && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        private void OnBrowserNavigated(object sender, NavigationEventArgs e)
        {
            // Silent mode is set again after every load, and the new address becomes an allowed
            // target for later navigations.
            SetSilent(Browser, true);
            _source = Browser.Source;
        }

        private void SetSilent(WebBrowser browser, bool silent)
        {
            if (browser == null)
            {
                throw new ArgumentNullException("browser");
            }

            // If the document does not expose the service provider interface, nothing is changed.
            var serviceProvider = browser.Document as IOleServiceProvider;
            if (serviceProvider != null)
            {
                var IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
                var IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

                Object webBrowser;
                serviceProvider.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out webBrowser);
                // Silent is set as a dispatch property through late binding, which suppresses the
                // browser's dialog boxes such as script error prompts; if QueryService returned no
                // object, the call is skipped.
                webBrowser?.GetType().InvokeMember(
                    "Silent",
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty,
                    null,
                    webBrowser,
                    new object[] { silent });
            }
        }
    }
}
