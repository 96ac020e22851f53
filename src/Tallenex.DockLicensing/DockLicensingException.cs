using System;

namespace Tallenex.DockLicensing
{
    /// <summary>Exception that will be thrown when DockLicensing encounters an error.</summary>
    public class DockLicensingException : Exception
    {
        /// <summary>
        /// Without a message, the base Exception supplies its default text.
        /// </summary>
        public DockLicensingException() { }

        public DockLicensingException(string message) : base(message) { }

        /// <summary>
        /// Keeps the underlying failure available to callers through InnerException.
        /// </summary>
        public DockLicensingException(string message, Exception inner) : base(message, inner) { }
    }
}
