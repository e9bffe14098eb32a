/*
 * Coverage row for one make and model, with model and item counts and an optional image link.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class CatalogModelCoverage
    {
        public string Make { get; set; }
        public string Model { get; set; }
        public int ModelCount { get; set; }
        public long ItemCount { get; set; }
        /// <summary>
        /// Computed on each read and has no setter: true exactly when ImageUrl is non-null.
        /// </summary>
        public bool HasCatalogImage { get => (ImageUrl != null); }
        public Uri ImageUrl { get; set; }
    }
}
