/*
 * Supplies translated text to XAML as a markup extension. The key and default value come from the
 * two-argument constructor or from the settable properties. ProvideValue looks the text up through
 * Localization.GetString, appends Postfix, and can upper-case the result.
 */
using System;
using System.Windows.Markup;

namespace TorteRel.T4RDock.Mui
{
    /// <summary>
    /// Extends the view with an UI translation
    /// </summary>
    public class TranslateExtension : MarkupExtension
    {
        private string _key;
        private string _defaultValue;
        /// <summary>
        /// Starts empty so that appending an unset postfix leaves the translated text unchanged.
        /// </summary>
        private string _postfix = "";

        public TranslateExtension()
        {

        }

        public TranslateExtension(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        /// <summary>
        /// Links the property to the constructor parameter so that XAML tooling can map between the
        /// two forms.
        /// </summary>
        [ConstructorArgument("key")]
        public string Key
        {
            get
            {
                return _key;
            }

            set
            {
                _key = value;
            }
        }

        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get
            {
                return _defaultValue;
            }

            set
            {
                _defaultValue = value;
            }
        }

        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get
            {
                return _postfix;
            }

            set
            {
                _postfix = value;
            }
        }

        public bool ToUpper { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null default selects the key-only overload; otherwise the default is passed along
            // as the fallback.
            string result = _defaultValue != null?
                Ac.Mui.Localization.GetString(_key, _defaultValue) + _postfix : Ac.Mui.Localization.GetString(_key) + _postfix;

            // Runs after the postfix is appended, so a postfix of ":" ends up in the upper-cased
            // text too.
            if(ToUpper)
            {
                result = result.ToUpper();
            }

            return result;
        }

    }
}
