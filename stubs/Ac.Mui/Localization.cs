// Stand-in for the Ac.Mui translation library: only the members the dock calls.
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Ac.Mui
{
    /// <summary>
    /// Reads the string resources "&lt;AssemblyName&gt;.Resources.Strings" of an assembly. The culture
    /// is the one given, else the language stored in AppDomain data "SmartDockDesiredLanguage",
    /// else the UI culture. A missing key gives the default.
    /// </summary>
    public static class Localization
    {
        private const string DesiredLanguageKey = "SmartDockDesiredLanguage";

        /// <summary>The two flags are passed as false by every caller and change nothing here.</summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, CultureInfo? culture, bool flag1, bool flag2)
        {
            return Lookup(assembly, key, culture ?? DesiredCulture()) ?? defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return GetString(Assembly.GetCallingAssembly(), key, key, null, false, false);
        }

        private static CultureInfo DesiredCulture()
        {
            try
            {
                if (AppDomain.CurrentDomain.GetData(DesiredLanguageKey) is object language)
                    return CultureInfo.GetCultureInfo(language.ToString()!);
            }
            catch (CultureNotFoundException)
            {
            }
            return CultureInfo.CurrentUICulture;
        }

        private static string? Lookup(Assembly assembly, string key, CultureInfo culture)
        {
            try
            {
                var manager = new ResourceManager(assembly.GetName().Name + ".Resources.Strings", assembly);
                return manager.GetString(key, culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}
