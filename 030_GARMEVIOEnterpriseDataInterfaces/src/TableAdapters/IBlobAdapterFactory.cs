/*
 * Create returns an IBlobAdapter instance.
 */
namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IBlobAdapterFactory
    {
        IBlobAdapter Create();
    }
}
