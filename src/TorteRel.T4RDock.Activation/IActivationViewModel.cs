using System.Collections.Generic;
using System.Threading.Tasks;
using TorteRel.T4RDock.Models;

namespace TorteRel.T4RDock.Activation
{
    public interface IActivationViewModel
    {
        /// <summary>Reads the activation status of every product.</summary>
        void Load();

        /// <summary>Rebuilds the licence list from the products' statuses.</summary>
        void ManageLicenses();

        /// <summary>Activates every product not yet activated; returns the activated short names.</summary>
        Task<List<string>> ActivateAppsAsync();

        /// <summary>Deactivates the selected licence; returns its short name, or, when refused, publishes the refusal as an error and returns an empty list.</summary>
        List<string> Deactivate();

        void SetAppActivationStatus(Product product);
    }
}
