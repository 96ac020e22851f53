/*
 * Builds the store endpoint addresses by joining a shared base path, the vendor segment from
 * ThemeManager.GetVendorValue and a fixed suffix. Every builder except the guid map reads the
 * selected theme at call time, so its result follows the current SelectedTheme.
 */
namespace TorteRel.T4RDock.Themes;

public class AppStoreSourceConstants
{
    private static string AppStoreSourceUrl = "https://api.appstore.example/public/vendors/";
    /// <summary>
    /// Public and mutable; ThemeManager.GetSupportRequestUrl returns it when the theme's
    /// SupportRequest value is blank.
    /// </summary>
    public static string SupportRequestUrl = "http://vendor.example/v1/products/dock/support";

    public static string GetAppStoreSourceUrl()
    {
        var vendorValue = ThemeManager.GetVendorValue();
        var revitYear = TorteRel.MsiAppInstaller.AppInstallConstants.CurrentRevitVersion;
        // The year comes from the installer's CurrentRevitVersion constant and is the only query
        // parameter.
        return AppStoreSourceUrl + vendorValue + "/products?year=" + revitYear;
    }

    public static string GetIntroUrl()
    {
        var vendorValue = ThemeManager.GetVendorValue();
        return AppStoreSourceUrl + vendorValue + "/intro";
    }

    public static string GetProductGuidMapUrl()
    {
        return "https://api.appstore.example/public/common/guidmap";
    }

    public static string GetMaintenanceDatesUrl()
    {
        var vendorValue = ThemeManager.GetVendorValue();
        // Ends in a bare "?" so the caller can append the query string directly.
        return AppStoreSourceUrl + vendorValue + "/subscriptions?";
    }

    public static string GetNewsfeedUrl()
    {
        var vendorValue = ThemeManager.GetVendorValue();
        return AppStoreSourceUrl + vendorValue + "/feed";
    }
}
