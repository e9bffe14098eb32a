/*
 * Web is 1 and Mobile is 2, so the default value 0 matches neither.
 */
namespace GARMEVIO.Safety.Contracts.UnifiedLogin
{
    public enum ClientType
    {
        Web = 1,
        Mobile = 2,
    }
}
