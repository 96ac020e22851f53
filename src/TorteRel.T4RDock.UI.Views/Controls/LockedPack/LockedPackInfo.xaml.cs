/*
 * Hosts an embedded web browser that shows a product page and keeps the user on it. Navigation to
 * the bound page or to the last loaded page is allowed; any other link is cancelled and, if it is
 * http or https, handed to the default system browser. Each completed navigation records the
 * loaded address and turns on silent mode through the browser's COM interface. The browser is
 * disposed when the control unloads.
 */
using FenleTra.T4RDock.Services.Logger;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Navigation;
using TorteRel.T4RDock.UI.Utils;

namespace TorteRel.T4RDock.UI.Views.Controls.LockedPack
{
    /// <summary>
    /// Interaction logic for LockedPackInfo.xaml
    /// </summary>
    public partial class LockedPackInfo : UserControl
    {
        /// <summary>
        /// Address of the last completed navigation, set in OnBrowserNavigated; it is null until
        /// the first page loads, so early navigations are compared only with the bound page.
        /// </summary>
        private Uri? _source;

        public LockedPackInfo()
        {
            try
            {
                InitializeComponent();
                Browser.Navigated += OnBrowserNavigated;
                Browser.Navigating += OnBrowserNavigating;
                // Disposal is tied to Unloaded so the native browser is released when the control
                // leaves the visual tree; a dispose failure is only logged.
                this.Unloaded += (_, _) =>
                {
                    LoggerInternal.WriteLine("INACTIVE PRODUCT: Trying to dispose browser");
                    try
                    {
                        Browser.Dispose();
                    }
                    catch (Exception ex)
                    {
                        LoggerInternal.WriteLine(ex, "INACTIVE PRODUCT: Browser dispose failure");
                    }
                };
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine(ex);
            }
        }

        private void OnBrowserNavigating(object? sender, NavigatingCancelEventArgs e)
        {
            try
            {
                LoggerInternal.WriteLine(
                    "LogId:c0df69b3-c6e7-4ddc-a1fd-8f9e216adf08" +
                    "\nINACTIVE PRODUCT: On Browser navigating start");

                var browser = sender as WebBrowser;
                if (browser == null)
                {
                    LoggerInternal.WriteLine(
                        "LogId:1197df12-1744-45b9-b346-71a5c4ba56e2" +
                        "\nINACTIVE PRODUCT: Browser is null");
                }

                // The bound address comes back as a string and is parsed below; an unparsable
                // value throws, is logged by the outer catch, and leaves the navigation
                // uncancelled.
                var productPagesUrl = WebBrowserHelper.GetBindableSource(browser);
                LoggerInternal.WriteLine(
                    "LogId:5a4bbf4b-c29a-4bae-9363-3e07bdf273a9" +
                    $"\nINACTIVE PRODUCT: Browser source assigned: {productPagesUrl}");
                if (productPagesUrl != null)
                {
                    var uri = new Uri(productPagesUrl);
                    // Example: with the bound page loaded, a link to any other address differs
                    // from both _source and the bound address, so it is cancelled and opened
                    // externally; navigating to the bound address again continues inside the
                    // control.
                    if (e.Uri != _source && e.Uri != null && e.Uri != uri)
                    {
                        e.Cancel = true;
                        // Only absolute http or https links go to the shell; other schemes stay
                        // cancelled and nothing opens.
                        if (e.Uri.IsAbsoluteUri &&
                            (e.Uri.Scheme == Uri.UriSchemeHttp || e.Uri.Scheme == Uri.UriSchemeHttps))
                        {
                            // UseShellExecute must be true so the address opens in the default
                            // browser rather than being started as an executable.
                            var psi = new ProcessStartInfo { FileName = e.Uri.AbsoluteUri, UseShellExecute = true };
                            LoggerInternal.WriteLine(
                                "LogId:0867f792-f2a6-4ead-86c6-a72f50f4b319" +
                                "\nINACTIVE PRODUCT: Browser link opened");
                            Process.Start(psi);
                        }
                    }
                    else
                    {
                        LoggerInternal.WriteLine(
                            "LogId:f807f0fe-66b0-4530-938a-a8436881ea5c" +
                            "\nINACTIVE PRODUCT: Navigation cancelled");
                    }
                }
                else
                {
                    browser.Dispose();
                }
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine(ex, "INACTIVE PRODUCT: Browser exception");
            }
        }

        void OnBrowserNavigated(object sender, NavigationEventArgs e)
        {
            // Silent mode is applied only once a document exists, since SetSilent reaches the
            // browser object through Browser.Document.
            SetSilent(Browser, true); // make it silent
            _source = Browser.Source;
        }

        private void SetSilent(WebBrowser browser, bool silent)
        {
            if (browser == null)
                throw new ArgumentNullException(nameof(browser));

            // get an IWebBrowser2 from the document
            if (browser.Document is IOleServiceProvider sp)
            {
                // IWebBrowserApp  (SID_SWebBrowserApp) = 0002DF05-0000-0000-C000-000000000046
                // IWebBrowser2 ( IID_IWebBrowser2 ) = D30C1661-CDAF-11d0-8A3E-00C04FC9E26E
                Guid IID_IWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
                Guid IID_IWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");

                // The returned HRESULT is ignored; success is judged only by whether an object
                // came back.
                sp.QueryService(ref IID_IWebBrowserApp, ref IID_IWebBrowser2, out var webBrowser2);
                if (webBrowser2 != null)
                {
                    // The property is set by late-bound IDispatch invocation, so no interop type
                    // for IWebBrowser2 is needed; Silent makes the browser suppress its dialog
                    // boxes.
                    webBrowser2.GetType().InvokeMember(
                        "Silent",
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty,
                        null,
                        webBrowser2,
                        new object[] {silent});
                }
            }
        }

        /// <summary>
        /// Minimal COM import of the service-provider interface, whose interface identifier is
        /// given in the Guid attribute; PreserveSig keeps the HRESULT as the return value instead
        /// of turning failures into exceptions.
        /// </summary>
        [ComImport, Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        interface IOleServiceProvider
        {
            [PreserveSig]
            int QueryService(
                [In] ref Guid guidService,
                [In] ref Guid riid,
                [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
        }
    }
}
