using System.Threading.Tasks;

namespace GARMEVIO.Enterprise.Share
{
	public static class TaskExtensions
	{
		/// <summary>Continue a Task without awaiting</summary>
		public static void Continue(this Task t)
		{
			var notUsed = t;
		}
	}
}
