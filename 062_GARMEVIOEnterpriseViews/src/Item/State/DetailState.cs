/*
 * Tells whether an item detail is editing an existing record or creating a new one.
 */
namespace GARMEVIO.Enterprise.Views.Item.State
{

	public enum DetailState
	{
		Editing,
		CreatingNew
	}
}
