/*
 * Exposes one static helper that resolves a localized string through Localization.GetString,
 * scoped to this assembly.
 */
using System.Reflection;

namespace TorteRel.T4RDock.Mui
{
    public class MuiHelper
    {
        public static string TranslateText(string key, string defaultValue)
        {
            // Passes this class's own assembly with the key and fallback, plus null and two false
            // flags.
            return Ac.Mui.Localization.GetString
                (
                typeof(MuiHelper).Assembly,
                key,
                defaultValue,
                null,
                false,
                false);
        }
    }
}
