/*
 * Bundles the progress handlers for one operation: the status, title and close handlers are fixed
 * at construction, and any number of cancel handlers can be added later through AddCancelUpdate.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Share
{
	public class ProgressUpdates
	{
		private readonly D.UpdateProgressStatus _updateStatus;

		private readonly D.UpdateProgressTitle _updateTitle;

		private readonly List<D.ProgressCanceled> _cancelProgressList;

		private readonly D.CloseProgress _closeProgress;

		public D.UpdateProgressStatus UpdateStatus
		{
			get { return _updateStatus; }
		}

		public D.UpdateProgressTitle UpdateTitle
		{
			get { return _updateTitle; }
		}

		public D.CloseProgress CloseProgress
		{
			get { return _closeProgress; }
		}

		public D.ProgressCanceled[] ProgressCanceledList
		{
			// Each read builds a new array, so callers can't change the stored list, and handlers
			// added later don't show up in an earlier copy.
			get { return _cancelProgressList.ToArray(); }
		}

		public ProgressUpdates(D.UpdateProgressStatus updateStatus, D.UpdateProgressTitle updateTitle, D.CloseProgress closeProgress)
		{
			_updateStatus = updateStatus;
			_updateTitle = updateTitle;
			_closeProgress = closeProgress;

			_cancelProgressList = new List<D.ProgressCanceled>();
		}

		public void AddCancelUpdate(D.ProgressCanceled cancelProgressUpdate)
		{
			// Null handlers are dropped, but duplicates are kept and appear once per add.
			if (cancelProgressUpdate != null)
			{
				_cancelProgressList.Add(cancelProgressUpdate);
			}
		}
	}
}
