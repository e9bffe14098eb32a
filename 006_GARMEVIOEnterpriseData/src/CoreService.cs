/*
 * Adapts client-side calls to a set of back-end contract services: numbers, jobs, credentials,
 * models, meters, leases, service schedule and attachments. Most methods take the organization and
 * user from the static UserInfo or the caller's orgId, call one service, and copy the result field
 * by field into the client's typed DataSet rows or model classes through the private Convert
 * overloads, or the reverse when saving. Downloads run on a background task that copies a remote
 * stream to a local file and report the outcome through an AsyncCompletedEventArgs callback.
 * Uploads use the same callback style but run synchronously. The meter import and validation calls
 * answer with a TaskResult serialized to JSON instead of a typed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Pick.Contracts;
using E = GARMEVIO.Enterprise.Models.Common.E;
using NumberType = GARMEVIO.Lists.Contracts.NumberType;

namespace GARMEVIO.Enterprise.Data
{
    public class CoreService : ICoreService
    {
        /// <summary>
        /// The service clients are set once in the constructor and never reassigned; the class
        /// keeps no other instance state, so the current organization and user are read from the
        /// static UserInfo on every call.
        /// </summary>
        private readonly GARMEVIO.Lists.Contracts.INumbersService _numbers;
        private readonly GARMEVIO.Jobs.Contracts.IJobsService _jobs;
        private readonly GARMEVIO.Entities.Contracts.IEntitiesService _entities;
        private readonly GARMEVIO.Stock.Contracts.IModelsService _models;
        private readonly GARMEVIO.Service.Contracts.IMetersService _meters;
        private readonly GARMEVIO.Stock.Contracts.ILeaseRentalContractsService _leases;
        private readonly GARMEVIO.Users.Contracts.ICredentialsService _credentials;
        private readonly GARMEVIO.Service.Contracts.IServiceScheduleService _serviceSchedule;
        private readonly GARMEVIO.Files.Contracts.IAttachmentsService _attachments;

        /// <summary>
        /// Each argument is stored as given with no null check, so a missing service shows up only
        /// when a method that uses it is called.
        /// </summary>
        public CoreService(GARMEVIO.Lists.Contracts.INumbersService numbers, GARMEVIO.Jobs.Contracts.IJobsService jobs, GARMEVIO.Entities.Contracts.IEntitiesService entities, GARMEVIO.Stock.Contracts.IModelsService models, GARMEVIO.Service.Contracts.IMetersService meters, GARMEVIO.Stock.Contracts.ILeaseRentalContractsService leases, GARMEVIO.Users.Contracts.ICredentialsService credentials, GARMEVIO.Service.Contracts.IServiceScheduleService serviceSchedule, GARMEVIO.Files.Contracts.IAttachmentsService attachments)
        {
            _numbers = numbers;
            _jobs = jobs;
            _entities = entities;
            _models = models;
            _meters = meters;
            _leases = leases;
            _credentials = credentials;
            _serviceSchedule = serviceSchedule;
            _attachments = attachments;
        }

        public void AbortAsyncJob(Guid jobId, Guid abortRequestedById)
        {
            // The abort is scoped to UserInfo.OrgId; the requester id is passed on as given and is
            // not compared with the current user here.
            _jobs.Abort(UserInfo.OrgId, jobId, abortRequestedById);
        }

        public PasswordValidationDto ValidatePassword(string password)
        {
            // Validates against the principal built by the Principal property, so the result
            // depends on UserInfo's current stockpoint, organization and entity at the moment of
            // the call.
            return _credentials.ValidatePassword(Principal, password);
        }

        public PasswordValidationDto ValidateAndSetPassword(GARMEVIO.Users.Client.Principal p, string username, string newPassword)
        {
            // Unlike ValidatePassword, the caller supplies the principal, so this can act for a
            // user other than the one held in UserInfo.
            return _credentials.ValidateAndSetPassword(p, username, newPassword);
        }

        public bool CopyAttachments(Guid fromRecordId, Guid toRecordId)
        {
            // Blocking copy that returns the service's result; the Begin variants below return
            // nothing and offer no callback.
            return _attachments.Copy(null, fromRecordId, toRecordId);
        }

        public void BeginCopyAttachments(Guid fromRecordId, Guid toRecordId)
        {
            // Returns without a result or callback, so the caller cannot learn from here whether
            // the copy finished.
            _attachments.BeginCopy(null, fromRecordId, toRecordId);
        }

        public void BeginDeleteAttachments(Guid recordId)
        {
            _attachments.BeginDelete(null, recordId);
        }

        public GARMEVIO.Enterprise.Share.KeyValueStruct CreateNewUser(dsEntityView.TWEntitiesRow dr, string username, string password, string emailAddress, string question, string answer)
        {
            // Any exception from the row conversion or the service is caught and turned into a
            // failed KeyValueStruct carrying the exception message, so callers must check the flag
            // instead of catching.
            try
            {
                // The row is converted to an EntityDto first, so a DBNull in a column the
                // conversion reads without a null check throws here and ends in the failure
                // result. The current user's entity id and description from UserInfo go along with
                // it.
                _credentials.CreateUser(
                    UserInfo.OrgId,
                    Convert(dr),
                    UserInfo.EntityId,
                    UserInfo.Description,
                    username,
                    password,
                    emailAddress,
                    question,
                    answer,
                    false,
                    null
                );

                return new GARMEVIO.Enterprise.Share.KeyValueStruct(true, "User created successfully");
            }
            catch (Exception ex)
            {
                return new GARMEVIO.Enterprise.Share.KeyValueStruct(false, ex.Message);
            }
        }

        public GARMEVIO.Enterprise.Share.KeyValueStruct CreateNewUserNoQuestion(dsEntityView.TWEntitiesRow dr, string username, string password, string emailAddress)
        {
            // Passes null for question and answer; because CreateNewUser catches every exception,
            // this also reports failures only through the returned struct.
            return CreateNewUser(dr, username, password, emailAddress, null, null);
        }

        /// <summary>
        /// The credentials service keeps no security question and offers no call to change one.
        /// </summary>
        public bool ChangeQuestionAnswer(string username, string password, string question, string answer)
        {
            throw new NotSupportedException("The credentials service does not keep a security question.");
        }

        public void DeactivateUser(Guid userId, string username)
        {
            _credentials.DeactivateUser(UserInfo.OrgId, userId, username, null);
        }

        public void DeleteAttachment(dsAttachments.AttachmentsRow ds)
        {
            // Wraps the single row in a one-item list because the service's delete takes a list;
            // the row must have readable values in all twelve mapped columns.
            _attachments.Delete(UserInfo.OrgId, new List<GARMEVIO.Files.Contracts.AttachmentDto> { Convert(ds) });
        }

        public AsyncJobRow GetAsyncJobRow(Guid jobId)
        {
            // Only four fields of the job row are copied into the client type; anything else the
            // service returns is dropped.
            var row = _jobs.GetAsyncJobRow(UserInfo.OrgId, jobId);
            return new AsyncJobRow
            {
                AsyncJobStateId = row.AsyncJobStateId,
                HasResult = row.HasResult,
                PercentComplete = row.PercentComplete,
                Status = row.Status,
            };
        }

        public void DownloadAsyncJobResult(Guid jobId, string fileName, Action<long, long> progress = null,
            Action<System.ComponentModel.AsyncCompletedEventArgs> complete = null, object userState = null,
            System.Threading.CancellationToken? cancelToken = default(System.Threading.CancellationToken?))
        {
            // The lambda defers fetching the result to the background task inside DownloadStream,
            // so a failure to get it is reported through complete rather than thrown here.
            DownloadStream(() => _jobs.GetResult(UserInfo.OrgId, jobId), fileName, progress, complete, userState,
                cancelToken);
        }

        public dsAttachments GetAttachments(Guid recordId)
        {
            var atts = _attachments.Get(UserInfo.OrgId, recordId);

            // A new dataset is built on every call; rows added with AddAttachmentsRow stay in the
            // Added state until the caller accepts changes.
            var ds = new dsAttachments();
            foreach (var att in atts)
            {
                var row = ds.Attachments.NewAttachmentsRow();
                // The row is filled in place before being added to the table, since typed rows
                // come from the table's NewAttachmentsRow.
                Convert(att, row);
                ds.Attachments.AddAttachmentsRow(row);
            }

            return ds;
        }

        public void DownloadAttachment(Guid attachmentId, string fileName, Action<long, long> progress = null,
            Action<System.ComponentModel.AsyncCompletedEventArgs> complete = null, object userState = null,
            System.Threading.CancellationToken? cancelToken = default(System.Threading.CancellationToken?))
        {
            // Same deferred fetch as DownloadAsyncJobResult, so errors getting the attachment
            // stream also arrive through complete.
            DownloadStream(() => _attachments.GetStream(UserInfo.OrgId, attachmentId), fileName, progress, complete,
                userState, cancelToken);
        }

        public void AddAttachment(dsAttachments.AttachmentsRow attachment, string fileName = null, Action<System.Net.UploadProgressChangedEventArgs> progress = null,
            Action<System.ComponentModel.AsyncCompletedEventArgs> complete = null, object userState = null)
        {
            // Errors from the service call are held here and handed to complete, matching the
            // download methods, although this method runs synchronously and returns only after the
            // add has finished.
            Exception ex = null;

            System.IO.Stream payloadStream = null;
            // A blank or missing file name sends a null payload stream to the service.
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                // Opened before the try, so a missing or unreadable file throws to the caller and
                // complete is not invoked.
                payloadStream = System.IO.File.OpenRead(fileName);
            }

            try
            {
                _attachments.Add(UserInfo.OrgId, UserInfo.EntityId, UserInfo.Description, Convert(attachment), payloadStream);
            }
            catch (Exception e)
            {
                ex = e;
            }

            // Disposed after the call whether the add succeeded or failed, since the catch above
            // holds the exception instead of rethrowing it.
            payloadStream?.Dispose();

            // Cancelled is always false here because this method takes no cancellation token.
            complete?.Invoke(new System.ComponentModel.AsyncCompletedEventArgs(ex, false, userState));
        }

        public LeaseInfo[] GetLeaseInfo(Guid itemId)
        {
            // Lease DTOs are mapped one to one by name; StartDate and EndDate become Start and
            // End, the only renamed fields.
            var dtos = _leases.GetLeaseInfo(itemId);
            return dtos.Select(dto => new LeaseInfo
            {
                RecordId = dto.RecordId,
                ItemId = dto.ItemId,
                UnitId = dto.UnitId,
                VendorId = dto.VendorId,
                Vendor = dto.Vendor,
                Requisition = dto.Requisition,
                Start = dto.StartDate,
                End = dto.EndDate,
                Reminder = dto.Reminder,
                Contract = dto.Contract,
                Type = dto.Type,
                TypeDescription = dto.TypeDescription,
                Term = dto.Term,
                LeaseAmount = dto.LeaseAmount,
                Residual = dto.Residual,
                Rate = dto.Rate,
                RateUnit = dto.RateUnit,
                RateUnitDescription = dto.RateUnitDescription,
                Comments = dto.Comments,
            }).ToArray();
        }

        public int? GetMeterInterval(string orgId, Guid uniqueMasterId)
        {
            // Read through the models service, not the meters service, using the caller's orgId
            // instead of UserInfo.OrgId.
            return _models.GetMeterInterval(orgId, uniqueMasterId);
        }

        public MeterSettingsDto GetMeterSettings(string orgId, Guid uniqueMasterId)
        {
            // The service takes a list of master ids, so one id is sent and the first result
            // taken; an empty reply gives the default value.
            return _models.GetMeterSettings(orgId, new List<Guid> { uniqueMasterId })
                .FirstOrDefault();
        }

        public List<MeterTransaction> GetMeterTransactions(string orgId, Guid uniqueItemId)
        {
            var dtos = _meters.GetTransactions(orgId, uniqueItemId);
            // SourceId is cast through int, so the enum value crosses by its number; a number with
            // no matching E.Source member is kept as an unnamed enum value.
            return dtos.Select(dto => new MeterTransaction
            {
                Id = dto.Id,
                OrgId = dto.OrgId,
                ItemId = dto.ItemId,
                MeterLevel = dto.MeterLevel,
                SourceId = (E.Source)(int)dto.SourceId,
                TransactionId = dto.TransactionId,
                TransactionTypeId = dto.TransactionTypeId,
                CreatedOn = dto.CreatedOn,
                CreatedBy = dto.CreatedBy,
            }).ToList();
        }

        public int GetNextNumber(Guid entityId, byte type)
        {
            // The byte is cast straight to NumberType with no range check, so type 2 becomes
            // whatever NumberType has the value 2, or an unnamed value if none does.
            return _numbers.GetNextNumber(UserInfo.OrgId, entityId, (NumberType)type);
        }

        public GARMEVIO.Enterprise.Models.DataSets.Views.dsNumbersView GetNumbersView(string orgId)
        {
            // The returned dataset is merged into a new dsNumbersView so the caller gets the
            // client's typed dataset; Merge matches tables and columns by name.
            var dsReturned = _numbers.GetNumbersView(null);
            var dsSaved = new GARMEVIO.Enterprise.Models.DataSets.Views.dsNumbersView();
            dsSaved.Merge(dsReturned);
            return dsSaved;
        }

        public void UpdateNumbers(GARMEVIO.Enterprise.Models.DataSets.Views.dsNumbersView numbersView)
        {
            var dtos = new List<NumberDto>();

            foreach (GARMEVIO.Enterprise.Models.DataSets.Views.dsNumbersView.NumbersViewRow row in numbersView.NumbersView.Rows)
            {
                // Only rows in the Modified state are sent; Added, Deleted and Unchanged rows are
                // skipped. With three rows of which one was edited, one DTO goes out.
                if (row.RowState == System.Data.DataRowState.Modified)
                {
                    // A row with a null recordId gets a new Guid, so every DTO sent carries an id.
                    dtos.Add(new NumberDto()
                    {
                        RecordId = row.IsrecordIdNull() ? Guid.NewGuid() : row.recordId,
                        NumberType = row.typeId,
                        Number = row.number,
                        Range = row.range,
                    });
                }
            }

            // An empty batch skips the service call. Row states are not reset here, so calling
            // again resends the same rows until the caller accepts changes.
            if (dtos.Any())
            {
                _numbers.UpdateNumbers(null, dtos);
            }
        }

        public GARMEVIO.Enterprise.Models.ServiceScheduleViewPagingEnvelope GetPagedServiceSchedule(string orgId, GARMEVIO.Enterprise.Models.ServiceScheduleSearchCriteria criteria)
        {
            // Criteria are mapped to the service contract, the page is fetched, and then the
            // envelope and each row are mapped back to the client models.
            var paging = _serviceSchedule.GetPagedServiceScheduleView(orgId, Convert(criteria));
            return Convert(paging);
        }

        public ServiceEventsHistoryViewRow GetServiceEventHistory(string orgId, Guid workOrderId)
        {
            var row = _serviceSchedule.GetServiceEventHistory(orgId, workOrderId);
            // A null row from the service is returned as null rather than converted.
            return row == null ? null : Convert(row);
        }

        public string MeterImportJson(string orgId, string rowsJson)
        {
            // The status starts as Ok and changes to Failed only if deserializing or importing
            // throws, so errors come back inside the JSON instead of being thrown.
            var taskResult = new TaskResult { StatusCode = E.TaskStatusCode.Ok };
            try
            {
                var dtos = Share.Json.Deserialize<List<MeterImportDto>>(rowsJson);
                _meters.Import(orgId, dtos);
            }
            catch (Exception e)
            {
                taskResult.StatusCode = E.TaskStatusCode.Failed;
                taskResult.Response = e.Message;
            }
            return Share.Json.Serialize(taskResult);
        }

        public string MeterValidateJson(string orgId, string data)
        {
            // Unlike MeterImportJson, nothing is caught here, so a service error throws to the
            // caller; the numeric StatusCode is cast straight to E.TaskStatusCode.
            var dto = _meters.ValidateMeterCsvData(orgId, data);
            var taskResult = new TaskResult
            {
                StatusCode = (E.TaskStatusCode)dto.StatusCode,
                Response = dto.Response,
                Data = dto.Data,
            };
            return Share.Json.Serialize(taskResult);
        }

        public void SetMeterSettings(string orgId, Guid uniqueMasterId, bool requiredOnTransfer, int? meterIntervalDays)
        {
            // Writes through the same models service that GetMeterSettings and GetMeterInterval
            // read from, keyed by the same master id.
            _models.SaveMeterSettings(orgId, uniqueMasterId, requiredOnTransfer, meterIntervalDays);
        }

        public void UpdateAttachments(dsAttachments ds)
        {
            // Sends every row of the Attachments table, converted by the dataset overload of
            // Convert, together with the current user's entity id and description.
            _attachments.Update(UserInfo.OrgId, UserInfo.EntityId, UserInfo.Description, Convert(ds));
        }

        public void UpdateLeaseInfo(LeaseInfo leaseInfo)
        {
            // Mirrors GetLeaseInfo in reverse, mapping Start and End back to StartDate and
            // EndDate; all other fields keep their names.
            _leases.SaveLeaseInfo(new LeaseRentalContractDto
            {
                RecordId = leaseInfo.RecordId,
                ItemId = leaseInfo.ItemId,
                UnitId = leaseInfo.UnitId,
                VendorId = leaseInfo.VendorId,
                Vendor = leaseInfo.Vendor,
                Requisition = leaseInfo.Requisition,
                StartDate = leaseInfo.Start,
                EndDate = leaseInfo.End,
                Reminder = leaseInfo.Reminder,
                Contract = leaseInfo.Contract,
                Type = leaseInfo.Type,
                TypeDescription = leaseInfo.TypeDescription,
                Term = leaseInfo.Term,
                LeaseAmount = leaseInfo.LeaseAmount,
                Residual = leaseInfo.Residual,
                Rate = leaseInfo.Rate,
                RateUnit = leaseInfo.RateUnit,
                RateUnitDescription = leaseInfo.RateUnitDescription,
                Comments = leaseInfo.Comments,
            });
        }

        /// <summary>
        /// Nullable text columns become string.Empty, and nullable ids, dates and isCloudUser
        /// become null. Other columns are read directly, and a typed DataSet accessor throws
        /// StrongTypingException on DBNull, so those columns must hold values.
        /// </summary>
        private GARMEVIO.Entities.Contracts.EntityDto Convert(dsEntityView.TWEntitiesRow row)
        {
            return new GARMEVIO.Entities.Contracts.EntityDto
            {
                Id = row.twEntityId,
                OrgId = row.organizationId,
                EntityType = row.entityType,
                Number = row.entityNumber,
                Description = row.description,
                IsStockpoint = row.stockpoint,
                ParentId = row.parentId,
                StockpointId = row.stockpointId,
                CreatedById = row.createdById,
                CreatedBy = row.createdBy,
                CreatedOn = row.createdOn,
                ModifiedById = row.modifiedById,
                ModifiedBy = row.modifiedBy,
                ModifiedOn = row.modifiedOn,

                BarCode = row.IsbarCodeNull() ? string.Empty : row.barCode,
                DepartmentId = row.IsdepartmentIdNull() ? (Guid?)null : row.departmentId,
                SupervisorId = row.IssupervisorIdNull() ? (Guid?)null : row.supervisorId,
                FirstName = row.firstName,
                LastName = row.lastName,
                Phone = row.IsphoneNull() ? string.Empty : row.phone,
                Phone2 = row.Isphone2Null() ? string.Empty : row.phone2,
                Email = row.IsemailNull() ? string.Empty : row.email,
                Notes = row.IsnotesNull() ? string.Empty : row.notes,
                HireDate = row.IshireDateNull() ? (DateTime?)null : row.hireDate,
                TerminationDate = row.IsterminationDateNull() ? (DateTime?)null : row.terminationDate,
                InactiveDate = row.IsinactiveDateNull() ? (DateTime?)null : row.inactiveDate,
                Inactive = row.inactive,
                CostCenterId = row.IscostCenterIdNull() ? (Guid?)null : row.costCenterId,
                CostCodeId = row.IscostCodeIdNull() ? (Guid?)null : row.costCodeId,
                IsTransferNotAllowed = row.noXfer,
                NoXferDateBegin = row.IsnoXferDateBeginNull() ? (DateTime?)null : row.noXferDateBegin,
                NoXferDateEnd = row.IsnoXferDateEndNull() ? (DateTime?)null : row.noXferDateEnd,
                TransferNotAllowedReason = row.IsnoXferNotesNull() ? string.Empty : row.noXferNotes,
                Address = row.IsaddressNull() ? string.Empty : row.address,
                Address2 = row.Isaddress2Null() ? string.Empty : row.address2,
                City = row.IscityNull() ? string.Empty : row.city,
                State = row.IsstateNull() ? string.Empty : row.state,
                Zip = row.IszipNull() ? string.Empty : row.zip,
                Country = row.IscountryNull() ? string.Empty : row.country,
                EmployeeTypeId = row.IsemployeeTypeIdNull() ? (Guid?)null : row.employeeTypeId,
                IsPocketPCUser = row.isPocketPCUser,
                IsTWUser = row.isTWUser,
                IsFieldUser = row.isFieldUser,
                IsCloudUser = row.IsisCloudUserNull() ? (bool?)null : row.isCloudUser,
                IsVisible = row.isVisible,
                Username = row.IsusernameNull() ? string.Empty : row.username,
                Deleted = row.deleted,
            };
        }

        /// <summary>
        /// Field-for-field copy of the filter and paging values, including Page, PageSize and
        /// OrderColumn.
        /// </summary>
        private GARMEVIO.Service.Contracts.ServiceScheduleSearchCriteria Convert(GARMEVIO.Enterprise.Models.ServiceScheduleSearchCriteria criteria)
        {
            return new GARMEVIO.Service.Contracts.ServiceScheduleSearchCriteria
            {
                StockpointId = criteria.StockpointId,
                OnDateFrom = criteria.OnDateFrom,
                OnDateTo = criteria.OnDateTo,
                AssignedToId = criteria.AssignedToId,
                ItemNumber = criteria.ItemNumber,
                Model = criteria.Model,
                WorkOrderNumber = criteria.WorkOrderNumber,
                IsOpen = criteria.IsOpen,
                IsScheduled = criteria.IsScheduled,
                Page = criteria.Page,
                PageSize = criteria.PageSize,
                OrderColumn = criteria.OrderColumn
            };
        }

        /// <summary>
        /// Page, PageSize, Pages and Total are copied as given; only the Result rows need their own
        /// mapping, done by the list overload.
        /// </summary>
        private GARMEVIO.Enterprise.Models.ServiceScheduleViewPagingEnvelope Convert(GARMEVIO.Service.Contracts.ServiceScheduleViewPagingEnvelope paging)
        {
            var e = new GARMEVIO.Enterprise.Models.ServiceScheduleViewPagingEnvelope
            {
                Result = Convert(paging.Result),
                Page = paging.Page,
                PageSize = paging.PageSize,
                Pages = paging.Pages,
                Total = paging.Total
            };

            return e;
        }

        private List<GARMEVIO.Enterprise.Models.ServiceScheduleViewRow> Convert(List<GARMEVIO.Service.Contracts.ServiceScheduleViewRow> rows)
        {
            // Each contract row maps to a client row with the same property names; a null list
            // throws ArgumentNullException from Select.
            var res = rows.Select(row => new GARMEVIO.Enterprise.Models.ServiceScheduleViewRow
            {
                ServiceEventId = row.ServiceEventId,
                ItemId = row.ItemId,
                TemplateWorkOrderId = row.TemplateWorkOrderId,
                Priority = row.Priority,
                RequestedService = row.RequestedService,
                LastWorkOrderId = row.LastWorkOrderId,
                LastWorkOrderNumber = row.LastWorkOrderNumber,
                LastWorkOrderCreatedOn = row.LastWorkOrderCreatedOn,
                OnDate = row.OnDate,
                OnMeter = row.OnMeter,
                OnTurn = row.OnTurn,
                OnDateExplanation = row.OnDateExplanation,
                OnMeterExplanation = row.OnMeterExplanation,
                OnTurnExplanation = row.OnTurnExplanation,
                CurrentMeter = row.CurrentMeter,
                IsOpen = row.IsOpen,
                IsScheduled = row.IsScheduled,
                IsScheduledExplanation = row.IsScheduledExplanation,
                ItemNumber = row.ItemNumber,
                SerialNumber = row.SerialNumber,
                Barcode = row.Barcode,
                Description = row.Description,
                Manufacturer = row.Manufacturer,
                Model = row.Model,
                AssignedTo = row.AssignedTo,
                Explanation = row.Explanation,
            }).ToList();

            return res;
        }

        private ServiceEventsHistoryViewRow Convert(GARMEVIO.Service.Contracts.ServiceEventsHistoryDto dto)
        {
            // History fields map one to one by name; the only caller, GetServiceEventHistory,
            // calls this only when the service returned a non-null dto.
            var row = new ServiceEventsHistoryViewRow
            {
                Id = dto.Id,
                Reason = dto.Reason,
                OnDate = dto.OnDate,
                OnMeter = dto.OnMeter,
                OnTurn = dto.OnTurn,
                OnDateExplanation = dto.OnDateExplanation,
                OnMeterExplanation = dto.OnMeterExplanation,
                OnTurnExplanation = dto.OnTurnExplanation,
                FoundDate = dto.FoundDate,
                FoundMeter = dto.FoundMeter,
                FoundTurn = dto.FoundTurn,
                Explanation = dto.Explanation,
            };
            return row;
        }

        /// <summary>
        /// Writes into an existing row instead of returning one, because typed rows must be created
        /// by their table's NewAttachmentsRow.
        /// </summary>
        private void Convert(GARMEVIO.Files.Contracts.AttachmentDto fromAttachment, dsAttachments.AttachmentsRow toRow)
        {
            toRow.attachmentId = fromAttachment.AttachmentId;
            toRow.organizationId = fromAttachment.OrganizationId;
            toRow.RecordId = fromAttachment.RecordId;
            toRow.resourcePath = fromAttachment.ResourcePath;
            toRow.IsLink = fromAttachment.IsLink;
            toRow.description = fromAttachment.Description;
            toRow.createdById = fromAttachment.CreatedById;
            toRow.createdBy = fromAttachment.CreatedBy;
            toRow.createdOn = fromAttachment.CreatedOn;
            toRow.modifiedById = fromAttachment.ModifiedById;
            toRow.modifiedBy = fromAttachment.ModifiedBy;
            toRow.modifiedOn = fromAttachment.ModifiedOn;
        }

        private GARMEVIO.Files.Contracts.AttachmentDto Convert(dsAttachments.AttachmentsRow row)
        {
            // Reverse of the overload above for a single row, with the same twelve fields.
            var att = new GARMEVIO.Files.Contracts.AttachmentDto
            {
                AttachmentId = row.attachmentId,
                OrganizationId = row.organizationId,
                RecordId = row.RecordId,
                ResourcePath = row.resourcePath,
                IsLink = row.IsLink,
                Description = row.description,
                CreatedById = row.createdById,
                CreatedBy = row.createdBy,
                CreatedOn = row.createdOn,
                ModifiedById = row.modifiedById,
                ModifiedBy = row.modifiedBy,
                ModifiedOn = row.modifiedOn,
            };
            return att;
        }

        private List<GARMEVIO.Files.Contracts.AttachmentDto> Convert(dsAttachments dsAttachments)
        {
            // OfType keeps only typed attachment rows, and each is mapped with the same twelve
            // fields as the single-row overload; the row's state plays no part in the mapping.
            var dtos = dsAttachments.Attachments.Rows.OfType<dsAttachments.AttachmentsRow>()
                .Select(row => new GARMEVIO.Files.Contracts.AttachmentDto
                {
                    AttachmentId = row.attachmentId,
                    OrganizationId = row.organizationId,
                    RecordId = row.RecordId,
                    ResourcePath = row.resourcePath,
                    IsLink = row.IsLink,
                    Description = row.description,
                    CreatedById = row.createdById,
                    CreatedBy = row.createdBy,
                    CreatedOn = row.createdOn,
                    ModifiedById = row.modifiedById,
                    ModifiedBy = row.modifiedBy,
                    ModifiedOn = row.modifiedOn
                })
                .ToList();

            return dtos;
        }

        private void DownloadStream(Func<System.IO.Stream> getDownloadStream, string fileName, Action<long, long> progress = null,
            Action<System.ComponentModel.AsyncCompletedEventArgs> complete = null, object userState = null,
            System.Threading.CancellationToken? cancelToken = default(System.Threading.CancellationToken?))
        {
            // The work runs on a thread-pool task that is not returned, so the public download
            // methods return at once. The only signal that the download has ended is complete,
            // which runs on that pool thread.
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception ex = null;
                System.IO.Stream remoteStream = null;
                try
                {
                    // The stream is fetched inside the task, so an error while fetching it is
                    // captured the same way as a copy error.
                    remoteStream = getDownloadStream();

                    // File.Create overwrites any existing file at fileName.
                    using (var output = System.IO.File.Create(fileName))
                    {
                        // Progress and the token are handed to the shared copy helper, which
                        // decides how often progress fires.
                        Share.Utility.StreamUtility.CopyStream(remoteStream, output, progress, cancelToken);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                finally
                {
                    // The remote stream is disposed in finally, after the output file has been
                    // closed by its using block.
                    remoteStream?.Dispose();
                }

                // Cancelled reflects only whether the token was signalled when the task ended, and
                // a null token gives false. The error, if any, is whatever the fetch, file
                // creation or copy threw.
                complete?.Invoke(new System.ComponentModel.AsyncCompletedEventArgs(ex,
                    cancelToken?.IsCancellationRequested ?? false, userState));
            });
        }

        private GARMEVIO.Users.Client.Principal Principal
        {
            get
            {
                // A new user is built from UserInfo on each read, so it follows later changes to
                // the current stockpoint, organization or entity.
                var u = new GARMEVIO.Users.Client.AuthenticatedUser()
                {
                    CurrentStockpointId = GARMEVIO.Enterprise.Models.UserInfo.CurrentStockpointId,
                    OrgId = GARMEVIO.Enterprise.Models.UserInfo.OrgId,
                    EmployeeId = GARMEVIO.Enterprise.Models.UserInfo.EntityId,
                };

                // The same object is used for both ActingAs and LoggedInAs, so this principal
                // always acts as itself.
                return new GARMEVIO.Users.Client.Principal { ActingAs = u, LoggedInAs = u, };
            }
        }
    }
}
