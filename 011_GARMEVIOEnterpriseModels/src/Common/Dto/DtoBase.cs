/*
 * An empty base class that implements IDto and adds no members of its own.
 */
namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class DtoBase : IDto
    {
        
    }
}
