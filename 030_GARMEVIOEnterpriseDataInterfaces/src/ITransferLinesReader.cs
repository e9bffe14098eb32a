/*
 * Maps a record id to a transfer id, both plain Guids. The return type is not nullable, so it has
 * no null value for a miss.
 */
using System;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface ITransferLinesReader
	{
        Guid GetTransferId(Guid recordId);
	}
}
