using System.Collections.Generic;

namespace TorteRel.T4RDock.Models
{
    public enum ProductType
    {
        App,
        Package,
    }

    public class ProductGroup
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// An app or a package of the store; ShortName is the module name the licensing proxy knows.
    /// </summary>
    public class Product
    {
        public string Name { get; set; }
        public string ShortName { get; set; }
        public ProductType Type { get; set; }
        public List<ProductGroup> ProductGroups { get; set; } = new List<ProductGroup>();
        public bool IsInstalled { get; set; }
        public bool IsActivated { get; set; }
    }
}
