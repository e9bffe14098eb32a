/*
 * Unit of work that the scheduling and thread manager classes invoke.
 */
namespace GARMEVIO.Library.Share.Threading
{
  public interface IRunnable
  {
    void Run();
  }
}
