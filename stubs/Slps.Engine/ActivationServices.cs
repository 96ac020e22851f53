// Stand-in for the licensing engine's activation calls. There is no licence server here, so
// every activation and deactivation is refused; no key, setting or test makes it pass.
using System;

namespace Slps.Engine.Licensing
{
    public static class ActivationServices
    {
        public static void Activate(string module)
        {
            throw new InvalidOperationException($"Activation of {module} refused: no licence server is available.");
        }

        public static void Deactivate(string module)
        {
            throw new InvalidOperationException($"Deactivation of {module} refused: no licence server is available.");
        }
    }
}
