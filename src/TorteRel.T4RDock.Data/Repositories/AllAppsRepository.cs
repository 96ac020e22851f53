using System.Collections.Generic;
using TorteRel.T4RDock.Data.Interfaces;
using TorteRel.T4RDock.Data.Repositories.AppRepositoriesMerge;
using TorteRel.T4RDock.Models;

namespace TorteRel.T4RDock.Data.Repositories
{
    /// <summary>
    /// The products of all repositories, merged once, so activation flags set on them are kept.
    /// </summary>
    public class AllAppsRepository : IAllAppsRepository
    {
        public List<Product> AllProducts { get; }

        public AllAppsRepository(List<IAppRepository> repositories, AppsRepositoryMergerByWeb merger)
        {
            AllProducts = merger.Merge(repositories);
        }
    }
}
