/*
 * Base detail contract: dirty flag, close, save with optional close, and activation.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    public interface IDetail
    {
        bool IsDirty { get; set; }

        void CloseMe();

        void Save(bool close);

        void Activate();
    }
}
