/*
 * A view that binds its own data when BindMe is called.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    public interface IBindable
    {
        void BindMe();
    }
}
