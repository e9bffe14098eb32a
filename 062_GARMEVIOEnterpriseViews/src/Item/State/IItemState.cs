/*
 * State contract offering three item actions: cancel, delete and save.
 */
namespace GARMEVIO.Enterprise.Views.Item.State
{

	public interface IItemState
	{
		void Cancel();
		void Delete();
		void Save();
	}
}
