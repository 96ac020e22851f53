/*
 * Keeps string settings in named data slots of the current AppDomain, so any code in the same
 * domain can read them without holding a shared object. Reads and writes swallow every exception.
 * A read returns the supplied default when the slot is empty or the lookup fails, and each setter
 * swaps a blank argument for a fixed default before storing it.
 */
namespace TorteRel.T4RDock.Themes;

public class ConfigAppDomain
{
    public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
    public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
    public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

    public static void SetValue(string code, string value)
    {
        try
        {
            AppDomain.CurrentDomain.SetData(code, value);
        }
        catch
        {
        }
    }

    public static string GetValue(string code, string defaultValue)
    {
        try
        {
            var value = AppDomain.CurrentDomain.GetData(code);
            // Data stored under the key by other code is not limited to strings; whatever it is
            // comes back through ToString.
            if (value != null) return value.ToString();
            return defaultValue;
        }
        catch
        {
        }

        return defaultValue;
    }

    public static void SetDesiredLanguage(string twoLetterIsoLanguage)
    {
        if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage)) twoLetterIsoLanguage = "en";
        SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
    }

    public static void SetSmartDockVendorPanelName(string panelName)
    {
        if (string.IsNullOrWhiteSpace(panelName)) panelName = "IXSATO Dock";
        SetValue(SmartDockVendorPanelNameDomainKey, panelName);
    }


    public static string GetDesiredLanguage(string defaultValue)
    {
        return GetValue(DesiredLanguageDomainKey, defaultValue);
    }

    public static void SetDockVendorDomainValue(string owner)
    {
        if (string.IsNullOrWhiteSpace(owner)) owner = "ZALTEZA";
        SetValue(SmartDockVendorDomainKey, owner);
    }

    public static void SetDockVendorDomainValue()
    {
        try
        {
            // Copies the vendor of the selected theme into the slot. GetVendorValue already
            // supplies a fallback, so a blank vendor does not reach the blank-value default of the
            // other overload. Any failure leaves the slot unchanged.
            SetDockVendorDomainValue(ThemeManager.GetVendorValue());
        }
        catch
        {
        }
    }
}
