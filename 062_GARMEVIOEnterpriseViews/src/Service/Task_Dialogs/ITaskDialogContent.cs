/*
 * Content panel inside a task dialog. It loads a task row, enables controls for the display mode,
 * validates, and writes edits back into a task row or a performed-task row.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Service.Task_Dialogs
{
    public interface ITaskDialogContent
    {
        void EnableControlsAccordingToDisplayMode(TaskDialog.DisplayMode displayAs);

        void LoadTask(dsWorkOrdersTasksView.WorkOrdersTasksViewRow task);

        /// <summary>
        /// Rows are passed by ref, so an implementation may replace the caller's row object itself.
        /// </summary>
        void Populate(ref dsWorkOrdersTasksView.WorkOrdersTasksViewRow row);

        void Populate(ref dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow performed, System.Guid taskId);

        void Validate(Validator validator);
    }
}
