using System.Collections.Generic;
using TorteRel.T4RDock.Data.Interfaces;
using TorteRel.T4RDock.Models;

namespace TorteRel.T4RDock.Data.Repositories.AppRepositoriesMerge
{
    /// <summary>
    /// Merges by short name: an entry of a later repository (the store's, on the web) replaces an
    /// earlier one and keeps its installed flag; entries found in one repository alone are kept.
    /// </summary>
    public class AppsRepositoryMergerByWeb
    {
        public List<Product> Merge(IEnumerable<IAppRepository> repositories)
        {
            var merged = new List<Product>();
            foreach (var repository in repositories)
            {
                foreach (var product in repository.Products)
                {
                    int index = merged.FindIndex(p => p.ShortName == product.ShortName);
                    if (index < 0)
                    {
                        merged.Add(product);
                        continue;
                    }
                    product.IsInstalled |= merged[index].IsInstalled;
                    merged[index] = product;
                }
            }
            return merged;
        }
    }
}
