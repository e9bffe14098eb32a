/*
 * Updates meter levels from a batch of imported meter rows in one call.
 */
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share.Dtos;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IMeterRepo
	{
        void UpdateMeterLevels(MeterImportRows rows);
	}
}
