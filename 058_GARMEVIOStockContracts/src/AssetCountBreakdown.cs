/*
 * Holds per-organization counts of stocked assets by kind: unique tools with an equipment split,
 * kits, quantity tool models, material models, and a total.
 */
namespace GARMEVIO.Stock.Contracts
{
    public class AssetCountBreakdown
    {
        public string OrgId { get; set; }

        public int UniqueToolsTotal { get; set; }

        public int UniqueToolsNonEquipment { get; set; }

        public int UniqueToolsEquipment { get; set; }

        public int Kits { get; set; }

        public int QuantityToolModelsStocked { get; set; }

        public int MaterialModelsStocked { get; set; }

        public int Total { get; set; }
    }
}
