namespace GARMEVIO.Safety.Contracts.Training
{
    /// <summary>
    /// A toolbox talk (ITrainingService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class ToolboxTalkDto
    {
    }
}
