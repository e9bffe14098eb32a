namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    /// <summary>
    /// Marks a class as a data transfer object of the models.
    /// </summary>
    public interface IDto
    {
    }
}
