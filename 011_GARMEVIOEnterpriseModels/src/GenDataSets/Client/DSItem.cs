namespace GARMEVIO.Enterprise.Models.GenDataSets.Client
{
    public partial class DSItem
    {
        public partial class ItemsRow
        {
            // The callers test and clear these columns under the column name, spelled with a small
            // first letter, while they read and write the properties with a capital one.
            public bool IsbarCodeNull() => IsBarCodeNull();

            public bool IsitemNumberNull() => IsItemNumberNull();

            public bool IsmeterLevelNull() => IsMeterLevelNull();

            public bool IsmeterUomIdNull() => IsMeterUomIdNull();

            public void SetcostCodeIdNull() => SetCostCodeIdNull();

            public void SetmeterUomIdNull() => SetMeterUomIdNull();
        }
    }
}
