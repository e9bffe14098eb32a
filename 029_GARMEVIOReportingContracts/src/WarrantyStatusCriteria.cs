/*
 * Lists five warranty filters with display text. With no explicit values they are numbered 0 to 4
 * in declaration order, so reordering them changes their numbers.
 */
using System.ComponentModel;

namespace GARMEVIO.Reporting.Contracts
{
    public enum WarrantyStatusCriteria
    {
        [Description("Expires in next 30 days")]       
        ExpiresInNext30Days,

        [Description("Expires in next 90 days")]       
        ExpiresInNext90Days,

        [Description("Currently under warranty")]      
        CurrentlyUnderWarranty,

        [Description("Currently out of warranty")]     
        CurrentlyOutOfWarranty,

        [Description("All tools w/ warranty info")]    
        AllToolsWithWarrantyInfo
    };
}
