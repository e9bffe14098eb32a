/*
 * Records one import or export run: who ran it and when, the run type and record kind, how many
 * rows were read, succeeded and failed, a file path for each of those row sets, and a result
 * message.
 */
using System;

namespace GARMEVIO.ImportExport.Contracts
{
    public class ImportExportRun
    {
        public Guid ImportExportRunRecordId { get; set; }

        public string OrgId { get; set; }
        
        public Guid UserId { get; set; }
        
        public DateTimeOffset RunDate { get; set; }
        
        public ImportExportRunType RunType { get; set; }
        
        public ImportExportObject ObjectType { get; set; }
        
        public Int32 OriginalRowsCount { get; set; }
        
        public Int32 SuccessRowsCount { get; set; }
        
        public Int32 ErrorRowsCount { get; set; }
        
        public String OriginalFilePath { get; set; }
        
        public String SuccessFilePath { get; set; }
        
        public String ErrorFilePath { get; set; }

        public String ResultMessage { get; set; }
    }
}
