/*
 * Event signature for kit path events that carry KitPathEventArgs.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;



namespace GARMEVIO.Enterprise.Views.Share
{
    public delegate void KitPathEventHandler(object sender, KitPathEventArgs e);
}
