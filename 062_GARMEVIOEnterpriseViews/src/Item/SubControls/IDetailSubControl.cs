/*
 * Lets each detail sub-control validate itself against a Validator passed in by its caller.
 */
namespace GARMEVIO.Enterprise.Views.Item.SubControls
{

	public interface IDetailSubControl
	{
		void Validate(Validator validator);
	}
}
