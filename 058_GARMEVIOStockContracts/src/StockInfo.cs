/*
 * Stock figures for one master at one stockpoint: counts, bin, level thresholds, model details and
 * requisition quantities.
 */
using System;

namespace GARMEVIO.Stock.Contracts {

    public class StockInfo {
        public Guid stockpointId { get; set; }
        public Guid masterId { get; set; }
        public string location { get; set; }
        /// <summary>
        /// inStock, assigned and total are separate fields; nothing here computes one from the
        /// others.
        /// </summary>
        public int inStock { get; set; }
        public int assigned { get; set; }
        public int total { get; set; }
        public string bin { get; set; }
        public int? lowLevel { get; set; }
        public int? targetLevel { get; set; }
        public int? highLevel { get; set; }
        public string category { get; set; }
        public string model { get; set; }
        public string description { get; set; }
        public int? requisitionPurchaseOrderQty { get; set; }
        public int? requisitionQty { get; set; }
    }
}
