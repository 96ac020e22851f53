/*
 * Per-source product lists, and the single merged list that AllAppsRepository builds from them.
 */
using System.Collections.Generic;
using TorteRel.T4RDock.Models;

namespace TorteRel.T4RDock.Data.Interfaces
{
    public interface IAppRepository
    {
        List<Product> Products { get; }
    }

    public interface IAllAppsRepository
    {
        List<Product> AllProducts { get; }
    }
}
