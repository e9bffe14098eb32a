/*
 * Lets a type enable or disable itself for a given Role.
 */
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.UI
{
    internal interface ISecurable
    {
        void TryEnable(Role role, bool enable);
    }
}
