/*
 * List helpers on products keyed by ShortName.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorteRel.T4RDock.Models.ExtensionMethods
{
    public static class ProductExtensions
    {
        public static List<Product> GetProductsByAppShortNames(this IEnumerable<Product> products, IEnumerable<string> shortNames)
        {
            // Matching is exact and case-sensitive; the result keeps the products' order.
            return products.Where(p => shortNames.Contains(p.ShortName)).ToList();
        }

        /// <summary>Keeps the first product of each short name, in place.</summary>
        public static void RemoveDuplicateProducts(this List<Product> products)
        {
            var seen = new HashSet<string>();
            // HashSet.Add returns false for a repeat, so [A, B, A] becomes [A, B].
            products.RemoveAll(p => !seen.Add(p.ShortName));
        }
    }
}
