/*
 * Numbers the tool and material item groups from 1, so default(ItemGroup), which is 0, matches no
 * member.
 */
namespace GARMEVIO.Billing.Contracts
{
	public enum ItemGroup
	{
		Tools = 1,
		Materials = 2
	}

}
