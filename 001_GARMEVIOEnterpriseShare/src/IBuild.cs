/*
 * Exposes the build channel name, which RegistryUtil and the production stage name use.
 */
namespace GARMEVIO.Enterprise.Share
{
    public interface IBuild
    {
        string Channel { get; set; }
    }
}
