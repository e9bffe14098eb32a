namespace GARMEVIO.Safety.Contracts.Training
{
    /// <summary>
    /// A toolbox talk category (ITrainingService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class ToolboxTalksCategoryDto
    {
    }
}
