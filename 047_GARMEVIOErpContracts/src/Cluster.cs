/*
 * Names a cluster; Name is the type's only data.
 */
namespace GARMEVIO.Erp.Contracts
{
    public class Cluster
    {
        public string Name { get; set; }
    }
}
