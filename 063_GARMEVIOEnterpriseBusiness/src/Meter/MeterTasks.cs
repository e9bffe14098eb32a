/*
 * Wraps the core service's meter calls for the current user's organisation. MeterValidate reads a
 * file through a temporary copy, sends its text for validation and returns the service's
 * TaskResult unchanged. MeterImport submits JSON rows and reduces the reply to a bare OK or a
 * Failed result carrying the server text. The other methods pass their ids straight through with
 * TWUser.Instance.OrgId. Service is static and set by the constructor, so a MeterTasks must be
 * created before any call, and all instances share the most recently resolved service.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Share.Utility.Services;
using GARMEVIO.Library.Logging;
using GARMEVIO.Stock.Contracts;



namespace GARMEVIO.Enterprise.Business.Meter
{
    public class MeterTasks
    {
        #region Fields (2) 

        static readonly ILog _log = Ioc.Resolve<ILog>();
        static ICoreService Service;

        #endregion Fields 

        #region Constructors (1) 

        public MeterTasks()
        {
            Service = Ioc.Resolve<ICoreService>();
        }

        #endregion Constructors 

        #region Methods (6) 

        // Public Methods (6) 


        public TaskResult MeterValidate(string filePathAndName)
        {
            _log.Trace("Reading " + filePathAndName);
            string fileData;
            // The file is read only through a copy in the temp folder, so the original is touched
            // only by File.Copy; leaving the using block deletes the copy.
            using (var fileCopy = new TemporaryFile().CopyForReading(filePathAndName))
            {
                using (var sr = new System.IO.StreamReader(fileCopy.FilePath))
                {
                    fileData = sr.ReadToEnd();
                }
            }
            _log.Trace("Calling CoreService.MeterValidateJson");
            // The whole file content goes to the trace log, so trace output grows by the size of
            // each file read.
            _log.Trace(fileData);
            var json = Service.MeterValidateJson(TWUser.Instance.OrgId, fileData);
            // The service answers with a JSON string rather than an object; it is deserialized
            // here and returned as is, whatever its status code.
            var response = JsonConvert.DeserializeObject<TaskResult>(json);
            _log.Trace(response.StatusCode.ToString());
            if (response.StatusCode != TaskStatusCode.Ok)
            {
                _log.Debug(response.Response);
            }

            return response;
        }

        public TaskResult MeterImport(string validatedData)
        {
            _log.Trace("Calling CoreService.MeterImportJson");
            // validatedData must be JSON that deserializes into MeterImportRows; malformed text
            // throws here, before the service is called.
            var obj = JsonConvert.DeserializeObject<GARMEVIO.Enterprise.Share.Dtos.MeterImportRows>(validatedData);
            var json = Service.MeterImportJson(TWUser.Instance.OrgId,  validatedData);
            var returned = JsonConvert.DeserializeObject<TaskResult>(json);
            // A failed import comes back as Failed with the server's text after a
            // prefix line; success returns a bare OK.
            if (returned.StatusCode != TaskStatusCode.Ok)
            {
                _log.Debug(returned.Response);
                return new TaskResult {StatusCode = TaskStatusCode.Failed,
                                       Response = "Server side import failed\r\n" +
                                                   returned.Response};
            }
            return new TaskResult {StatusCode = TaskStatusCode.Ok};
        }

        public int? GetMeterInterval(Guid uniqueMasterId)
        {
            return Service.GetMeterInterval(TWUser.Instance.OrgId, uniqueMasterId);
        }

        public MeterSettingsDto GetMeterSettings(Guid uniqueMasterId)
        {
            return Service.GetMeterSettings(TWUser.Instance.OrgId, uniqueMasterId);
        }

        /// <summary>
        /// meterIntervalDays may be null and is forwarded unchanged together with
        /// requiredOnTransfer.
        /// </summary>
        public void SetMeterSettings(Guid uniqueMasterId, bool requiredOnTransfer, int? meterIntervalDays)
        {
            Service.SetMeterSettings(TWUser.Instance.OrgId, uniqueMasterId, requiredOnTransfer, meterIntervalDays);
        }

        public List<MeterTransaction> GetTransactions(Guid uniqueItemId)
        {
            return Service.GetMeterTransactions(TWUser.Instance.OrgId, uniqueItemId);
        }

        #endregion Methods 

        #region Nested Classes (1) 

        /// <summary>
        /// Holds a random file name in the system temp folder; CopyForReading creates the file, and
        /// Dispose deletes it and clears FilePath.
        /// </summary>
        public class TemporaryFile : IDisposable
        {
            #region Constructors (1) 

            public TemporaryFile()
            {
                // GetRandomFileName only makes a name; no file exists until CopyForReading copies
                // into it.
                FilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            }

            #endregion Constructors 

            #region Properties (1) 

            public string FilePath { get; set; }

            #endregion Properties 

            #region Methods (2) 

            public void Dispose()
            {
                // File.Delete does nothing when the file is already missing.
                System.IO.File.Delete(FilePath);
                FilePath = null;
                GC.SuppressFinalize(this);
            }

            public TemporaryFile CopyForReading(string fileAndPathName)
            {
                // File.Copy without overwrite throws if the source is missing or the target
                // exists; when it throws, the instance is never returned, so a using block over it
                // never starts.
                System.IO.File.Copy(fileAndPathName, this.FilePath);
                return this;
            }

            #endregion Methods 
        }

        #endregion Nested Classes 
    }
}
