namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Serialize information required to run custom reports using different settings
    /// AddCounts flag is used to get maximum count while preview is set to limit
    /// statement row count
    /// </summary>
    public class ExecutionSettings {
        /// <summary>
        /// When true, the full row count is also returned while the preview limits the rows.
        /// </summary>
        public bool AddCounts {
            get; set;
        }

        public bool IsPreview {
            get; set;
        }

        /// <summary>
        /// Null means no row limit.
        /// </summary>
        public int? MaxRows {
            get; set;
        }

        public SerializationType SerializationType {
            get; set;
        }
    }
}
