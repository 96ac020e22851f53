/*
 * Holds the set of vendor themes, each a named XAML resource dictionary, and reads vendor settings
 * such as logo, vendor code, suite name and URLs from the selected one. LoadTheme loads
 * dictionaries on first use and caches them by theme name in LoadedThemes, so later reads and
 * applies reuse one instance per name. ApplyTheme merges a theme into the application's or a
 * control's resources, and CurrentThemes remembers what it merged for each target so the next
 * apply can remove it first. Setting SelectedTheme only changes what the getters read; it merges
 * nothing into any resources.
 */
using System.Windows;
using System.Windows.Threading;

namespace TorteRel.T4RDock.Themes;

public static class ThemeManager
{
    #region Private Variables

    /// <summary>
    /// Maps each target, either the application or a control, to the dictionary that ApplyThemeImpl
    /// merged into it, so a later apply removes exactly that instance.
    /// </summary>
    private static readonly IDictionary<DispatcherObject, ResourceDictionary>
        CurrentThemes = new Dictionary<DispatcherObject, ResourceDictionary>();

    /// <summary>
    /// Keyed by Theme.Name. A null result from LoadComponent is cached too, and later lookups
    /// return that null.
    /// </summary>
    private static readonly IDictionary<string, ResourceDictionary> LoadedThemes =
        new Dictionary<string, ResourceDictionary>();

    /// <summary>
    /// The first argument becomes the cache key in LoadedThemes. Two themes with the same name
    /// would share whichever dictionary was loaded first.
    /// </summary>
    public static Theme DALDANEX = new("DALDANEX theme", new Uri("/TorteRel.T4RDock.Themes;component/DALDANEX/VendorInfo.xaml",
        UriKind.Relative));

    public static Theme ZALTEZA = new("ZALTEZA theme", new Uri("/TorteRel.T4RDock.Themes;component/ZALTEZA/VendorInfo.xaml",
        UriKind.Relative));

    public static Theme
        ZaltezaTst = new("ZaltezaTst theme", new Uri("/TorteRel.T4RDock.Themes;component/ZaltezaTst/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IXSATO = new("IXSATO theme", new Uri("/TorteRel.T4RDock.Themes;component/IXSATO/VendorInfo.xaml",
        UriKind.Relative));

    public static Theme IxsatoAu =
        new("IxsatoAu theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoAu/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoBeLx =
        new("IxsatoBeLx theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoBeLx/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoCz =
        new("IxsatoCz theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoCz/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoEs =
        new("IxsatoEs theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoEs/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoIn =
        new("IxsatoIn theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoIn/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoFi =
        new("IxsatoFi theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoFi/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoHu =
        new("IxsatoHU theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoHu/VendorInfo.xaml",
            UriKind.Relative));


    public static Theme IxsatoNL =
        new("IxsatoNL theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoNL/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoPL =
        new("IxsatoPL theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoPL/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoPr =
        new("IxsatoPr theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoPr/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoTr =
        new("IxsatoTr theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoTr/VendorInfo.xaml",
            UriKind.Relative));
    public static Theme IxsatoUk =
        new("IxsatoUk theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoUk/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoUS =
        new("IxsatoUS theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoUS/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme IxsatoExternal =
        new("IxsatoExternal theme", new Uri("/TorteRel.T4RDock.Themes;component/IxsatoExternal/VendorInfo.xaml",
            UriKind.Relative));

    public static Theme DALSARA = new("DALSARA theme",
        new Uri("/TorteRel.T4RDock.Themes;component/DALSARA/VendorInfo.xaml", UriKind.Relative));

    public static Theme SELRABEX = new("SELRABEX theme", new Uri("/TorteRel.T4RDock.Themes;component/SELRABEX/VendorInfo.xaml",
        UriKind.Relative));

    public static Theme TALMELIX = new("TALMELIX theme",
        new Uri("/TorteRel.T4RDock.Themes;component/TALMELIX/VendorInfo.xaml", UriKind.Relative));

    public static Theme Reseller = new("Reseller theme",
        new Uri("/TorteRel.T4RDock.Themes;component/Reseller/VendorInfo.xaml", UriKind.Relative));
    /// <summary>
    /// Uses the same XAML as ZALTEZA under a different name, so it is cached as a separate
    /// dictionary instance.
    /// </summary>
    public static Theme ZALTEZAProgramFiles = new Theme("ZALTEZAProgramFiles theme",
        new Uri("/TorteRel.T4RDock.Themes;component/ZALTEZA/VendorInfo.xaml", UriKind.Relative));

    /// <summary>
    /// Declared after every theme field, so the static initializers have already assigned them.
    /// Placed above them, it would hold nulls. It lists all 23 declared themes and is the default
    /// allow-list behind AvailableThemes.
    /// </summary>
    public static IEnumerable<Theme> MyThemes =
    [
        ZALTEZA,
        ZaltezaTst,
        IXSATO,
        IxsatoAu,
        IxsatoBeLx,
        IxsatoCz,
        IxsatoEs,
        IxsatoIn,
        IxsatoFi,
        IxsatoHu,
        IxsatoNL,
        IxsatoPL,
        IxsatoPr,
        IxsatoTr,
        IxsatoUk,
        IxsatoUS,
        IxsatoExternal,
        DALDANEX,
        DALSARA,
        SELRABEX,
        TALMELIX,
        Reseller,
        ZALTEZAProgramFiles
    ];

    /// <summary>
    /// All getters read this theme until SelectedTheme is assigned.
    /// </summary>
    private static Theme _selectedTheme = ZaltezaTst;

    #endregion Private Variables

    public static Theme SelectedTheme
    {
        get => _selectedTheme;
        set => _selectedTheme = value;
    }

    /// <summary>
    /// Each access goes through LoadTheme. The first read loads the XAML and later reads hit the
    /// cache. It throws if the theme is null or loading fails, and each getter catches that.
    /// </summary>
    private static ResourceDictionary SelectedThemeResources => LoadTheme(SelectedTheme);

    public static string VendorLogo => GetVendorLogo();

    public static string GetVendorLogo()
    {
        var val = "";
        try
        {
            // A missing key makes the indexer return null, and ToString then throws; the catch
            // turns that into an empty string.
            val = SelectedThemeResources["LogoResourceName"].ToString();
        }
        catch
        {
        }

        return val;
    }


    public static string GetValue(string key)
    {
        try
        {
            // The null-conditional and ?? turn a missing key into an empty string without
            // throwing. The catch covers failures to load the dictionary.
            return SelectedThemeResources[key]?.ToString()??string.Empty;
        }
        catch
        {
        }

        return "";
    }


    /// <summary>
    /// A missing, blank or unloadable value falls back to ZALTEZA, so the URL builders always get
    /// a vendor segment.
    /// </summary>
    public static string GetVendorValue()
    {
        var defaultValue = "ZALTEZA";
        try
        {
            var val = SelectedThemeResources["Vendor"].ToString();
            return !string.IsNullOrWhiteSpace(val) ? val : defaultValue;
        }
        catch
        {
            return defaultValue;
        }
    }

    public static string GetVendorSuiteName()
    {
        var val = "T4R Suite";
        try
        {
            // Checking with Contains first keeps a missing key off the exception path. A blank
            // value keeps the suite-name default.
            if (SelectedThemeResources.Contains("VendorSuiteName"))
            {
                var s = SelectedThemeResources["VendorSuiteName"].ToString();
                if (!string.IsNullOrWhiteSpace(s)) val = s;
            }
        }
        catch
        {
        }

        return val;
    }
    public static string GetSupportRequestUrl()
    {
        var val = "";
        try
        {
            // GetValue already returns an empty string for a missing key or a load failure. The
            // check below turns that into the shared constant.
            val = GetValue("SupportRequest");
        }
        catch
        {
        }

        if (string.IsNullOrWhiteSpace(val)) val = AppStoreSourceConstants.SupportRequestUrl;

        return val;
    }

    public static string GetContentURL()
    {
        var val = "";
        try
        {
            // The URL default is assigned inside the try, so if loading throws the method returns
            // an empty string, not the default.
            val = SelectedThemeResources["ContentTabURL"]?.ToString();
            if (string.IsNullOrWhiteSpace(val)) val = "http://appstore.vendor.example/2014/Content/ContentTab.xml";
        }
        catch
        {
        }

        return val;
    }

    internal static string GetGettingStartedLink()
    {
        var val = "";
        try
        {
            // Follows the same pattern as GetContentURL, so a load failure returns an empty
            // string.
            val = SelectedThemeResources["GettingStartedURL"]?.ToString();
            if (string.IsNullOrWhiteSpace(val)) val = "http://www.gettingstarted.example/";
        }
        catch
        {
        }

        return val;
    }

    internal static string GetXPATH()
    {
        var val = "";
        try
        {
            val = SelectedThemeResources["RssNewsFeedXPATH"]?.ToString();
            // By default it selects item elements at any depth of the feed document.
            if (string.IsNullOrWhiteSpace(val)) val = "//item";
        }
        catch
        {
        }

        return val;
    }


    public static int GetValueInt(string key)
    {
        // Unlike the other getters this has no catch. A missing key gives "", and int.Parse then
        // throws FormatException to the caller.
        return int.Parse(GetValue(key));
    }

    public static bool GetValueBoolean(string key)
    {
        try
        {
            var s = SelectedThemeResources[key].ToString();
            // bool.Parse accepts only "true" or "false", ignoring case and surrounding whitespace.
            // Any other text, a missing key or a load failure ends in the catch and returns false.
            return bool.Parse(s);
        }
        catch
        {
        }

        return false;
    }

    #region Public Methods

    /// <summary> Gets the available themes.</summary>
    public static IEnumerable<Theme> AvailableThemes { get; set; } = MyThemes;


    /// <summary>
    ///     Applies the theme to the Application.
    /// </summary>
    /// <param name="theme">The theme.</param>
    public static void ApplyTheme(Theme theme)
    {
        try
        {
            // If AvailableThemes is null it is treated as empty. All is then true and the theme is
            // rejected. The catch swallows that exception, and also a failure to load, so a
            // rejected theme leaves application resources unchanged without any signal.
            if ((AvailableThemes ?? Enumerable.Empty<Theme>()).All(x => x != theme))
                throw new ArgumentException("Unknown theme!");
            ApplyThemeImpl(Application.Current, Application.Current.Resources, theme);
        }
        catch
        {
        }
    }

    /// <summary>
    ///     Applies the theme to the control.
    /// </summary>
    /// <param name="control">The control.</param>
    /// <param name="theme">The theme.</param>
    public static void ApplyTheme(FrameworkElement control, Theme theme)
    {
        // Unlike the application overload, this one lets the ArgumentException and any load
        // failure reach the caller.
        if ((AvailableThemes ?? Enumerable.Empty<Theme>()).All(x => x != theme))
            throw new ArgumentException("Unknown theme!");
        ApplyThemeImpl(control, control.Resources, theme);
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    ///     Applies the theme.
    /// </summary>
    /// <param name="object">The object.</param>
    /// <param name="resources">The resources.</param>
    /// <param name="theme">The theme.</param>
    private static void ApplyThemeImpl(DispatcherObject @object, ResourceDictionary resources, Theme theme)
    {
        // Removing the recorded dictionary first keeps at most one dictionary from this class
        // merged per target. Dictionaries that other code merged are not touched.
        if (CurrentThemes.TryGetValue(@object, out var currentTheme))
            resources.MergedDictionaries.Remove(currentTheme);
        // With a null theme or Uri, the old dictionary is only removed. Its CurrentThemes entry
        // remains, so a later apply calls Remove again, which does nothing once the dictionary is
        // gone.
        if (theme != null && theme.Uri != null)
        {
            var themeResources = LoadTheme(theme);
            // LoadTheme returns null when the component is not a ResourceDictionary, because of
            // the as cast. In that case nothing is merged and the earlier entry stays recorded.
            if (null != themeResources)
            {
                resources.MergedDictionaries.Add(themeResources);
                CurrentThemes[@object] = themeResources;
            }
        }
    }

    /// <summary>
    ///     Loads the theme.
    /// </summary>
    /// <param name="theme">The theme.</param>
    /// <returns></returns>
    private static ResourceDictionary LoadTheme(Theme theme)
    {
        // On a cache hit, the same instance is shared by every target it is merged into and by
        // SelectedThemeResources.
        if (LoadedThemes.ContainsKey(theme.Name))
            return LoadedThemes[theme.Name];
        // If LoadComponent throws, Add is never reached and nothing is cached, so the next call
        // tries to load again.
        var resources = Application.LoadComponent(theme.Uri) as ResourceDictionary;
        LoadedThemes.Add(theme.Name, resources);
        return resources;
    }
    #endregion Private Methods

    internal static void ApplyCurrentTheme(FrameworkElement control)
    {
    }
}
