/*
 * Contract for byte-array files kept per org, file name and optional entity id, with existence
 * check, read, save with an overwrite flag, and delete. Only Contains is exported.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface IIsolatedStorageService
	{
		[TWExport]
		bool Contains(string orgId, string fileName, Guid? entityId);
		void Delete(string orgId, string fileName, Guid? entityId);
        byte[] GetData(string orgId, string fileName, Guid? entityId);
		void Save(string orgId, string fileName, Guid? entityId, byte[] data, bool overwrite);
	}
}
