/*
 * Implements IEntitiesService by turning each interface call into a request made through helpers
 * inherited from ApiClientBase. Every method follows the same path. GetContents supplies an
 * argument container, and AppendContent adds each parameter under a key produced by nameof;
 * AppendDataTable and AppendDataSet do the same for System.Data objects. SendRequest, or
 * SendRequestReturnDataTable, then runs with an operation name and the flag true. The only state
 * this class sets is ServiceName in the constructor. Results are handed back exactly as the helper
 * returns them, with no checks or conversion here.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Every key and almost every operation name come from nameof, so renaming a parameter or a
    /// method here changes what is sent while the code still compiles. The two GetDescription
    /// overloads are the only methods that use fixed strings. Methods not marked Obsolete mostly
    /// take a Principal, and the Obsolete ones mostly identify the organization by an orgId string.
    /// </summary>
    public class EntitiesServiceRemote : ApiClientBase, IEntitiesService
    {
        /// <summary>
        /// The base constructor receives the URL and the token and runs before this expression
        /// body. ServiceName is therefore still unset while the base constructor executes, and it
        /// is assigned only afterwards, to a fixed string.
        /// </summary>
        public EntitiesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
            => ServiceName = "EntitiesService";

        /// <summary>
        /// Sends only orgId and reads a single EntityDto back. The attribute has no message and no
        /// error flag, so callers get a compiler warning, not an error. That holds for every
        /// Obsolete method in this class.
        /// </summary>
        [Obsolete]
        public EntityDto GetRootStockpointDto(string orgId)
        {
            // Every method starts by asking GetContents for the container that the following
            // AppendContent calls fill.
            var content = GetContents();
            // nameof turns the parameter into the literal key text orgId, so renaming the
            // parameter renames the key sent.
            AppendContent(content, nameof(orgId), orgId);

            // nameof yields GetRootStockpointDto, the method's own name, and that string becomes
            // the operation name passed to SendRequest.
            string method = nameof(GetRootStockpointDto);

            // The third argument is true, as in every request in this class. The typed overload
            // reads the response as an EntityDto, which is returned without any null check.
            var ret = SendRequest<EntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends orgId and locationNumber and reads a list of KeyValue pairs rather than a single
        /// match. Nothing here inspects the list, so an empty or null result reaches the caller
        /// unchanged.
        /// </summary>
        [Obsolete]
        public List<KeyValue> TryFindStockPoint(string orgId, string locationNumber)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(locationNumber), locationNumber);

            string method = nameof(TryFindStockPoint);

            var ret = SendRequest<List<KeyValue>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Appends the Principal object itself under the key p, followed by id. This overload
        /// shares the operation name GetImageUrl with the orgId overload below, so the two requests
        /// differ only in carrying p or orgId.
        /// </summary>
        public Uri GetImageUrl(Principal p, Guid id)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(id), id);

            string method = nameof(GetImageUrl);

            var ret = SendRequest<Uri>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Uses the same operation name and the same id key as the Principal overload above. Only
        /// the orgId key takes the place of p. The reply is read as a Uri.
        /// </summary>
        [Obsolete]
        public Uri GetImageUrl(string orgId, Guid id)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(id), id);

            string method = nameof(GetImageUrl);

            var ret = SendRequest<Uri>(method, content, true);
            return ret;
        }

        /// <summary>
        /// The image bytes are appended as one more value, with no size or null check before the
        /// request. The method returns nothing, so it uses the untyped SendRequest overload, and no
        /// response is read.
        /// </summary>
        public void SaveImage(Principal p, Guid id, byte[] image)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(id), id);
            AppendContent(content, nameof(image), image);

            string method = nameof(SaveImage);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Mirrors the Principal overload, with orgId in place of p. Both send the operation name
        /// SaveImage and the keys id and image.
        /// </summary>
        [Obsolete]
        public void SaveImage(string orgId, Guid id, byte[] image)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(id), id);
            AppendContent(content, nameof(image), image);

            string method = nameof(SaveImage);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Identifies the image by id and sends the caller's Principal under the key p. No result
        /// is read back.
        /// </summary>
        public void DeleteImage(Principal p, Guid id)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(id), id);

            string method = nameof(DeleteImage);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Uses the same operation name and id key as the Principal overload. orgId is the only key
        /// that differs.
        /// </summary>
        [Obsolete]
        public void DeleteImage(string orgId, Guid id)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(id), id);

            string method = nameof(DeleteImage);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Sends orgId and parentId and reads a list of EntityDto. GetChildrenStockpointDtos, at
        /// the end of the class, sends the same two keys under a different operation name.
        /// </summary>
        [Obsolete]
        public List<EntityDto> GetChildrenLocationDtos(string orgId, Guid parentId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(parentId), parentId);

            string method = nameof(GetChildrenLocationDtos);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// The boolean includeInactive is appended like any other argument, so the request carries
        /// both true and false explicitly.
        /// </summary>
        [Obsolete]
        public List<EntityDto> GetLocationDtosByOrg(string orgId, bool includeInactive)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(includeInactive), includeInactive);

            string method = nameof(GetLocationDtosByOrg);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// The response type requested is IEnumerable of EntityDto, not List. The caller gets
        /// whatever sequence SendRequest produces for that type and should not assume it is a List.
        /// </summary>
        [Obsolete]
        public IEnumerable<EntityDto> GetEntityDtosByScan(string orgId, string barcode)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(barcode), barcode);

            string method = nameof(GetEntityDtosByScan);

            var ret = SendRequest<IEnumerable<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends one EntityDto together with the caller's Principal. SaveList uses the same two key
        /// names but a different operation name.
        /// </summary>
        public void Save(Principal principal, EntityDto entity)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(entity), entity);

            string method = nameof(Save);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// The list parameter is named entity, so it travels under the same key as the single
        /// EntityDto in Save. Only the operation name SaveList tells the two requests apart.
        /// </summary>
        public void SaveList(Principal principal, List<EntityDto> entity)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(entity), entity);

            string method = nameof(SaveList);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Passes the CSV text as one string under the key data, with no local parsing or trimming.
        /// The reply is read as a DriverCsvValidationResult.
        /// </summary>
        public DriverCsvValidationResult ValidateDriverCsvData(Principal principal, string data)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(data), data);

            var method = nameof(ValidateDriverCsvData);

            var ret = SendRequest<DriverCsvValidationResult>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends only the Principal and reads the response as a sequence of strings.
        /// </summary>
        public IEnumerable<string> GetFuelEmployeeTemplate(Principal principal)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);

            var method = nameof(GetFuelEmployeeTemplate);

            var ret = SendRequest<IEnumerable<string>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends the whole driverImports list in one request. The method is void, so the caller
        /// gets no count or per-item result from this method.
        /// </summary>
        public void ImportDrivers(Principal principal, List<DriverImportDto> driverImports)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(driverImports), driverImports);

            var method = nameof(ImportDrivers);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Sends only the Principal and reads a list of EntityDto back.
        /// </summary>
        public List<EntityDto> GetDriverList(Principal principal)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);

            var method = nameof(GetDriverList);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Marked Obsolete even though it takes a Principal. firstName and lastName go as separate
        /// keys, and the reply is a single EntityDto rather than a list of matches.
        /// </summary>
        [Obsolete]
        public EntityDto GetFuelCardUserByFirstNameLastName(Principal principal, string firstName, string lastName)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(firstName), firstName);
            AppendContent(content, nameof(lastName), lastName);

            var method = nameof(GetFuelCardUserByFirstNameLastName);

            var ret = SendRequest<EntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends only the Principal, like GetDriverList, but under its own operation name, and
        /// reads a list of EntityDto.
        /// </summary>
        public List<EntityDto> GetAllEmployeeEntities(Principal principal)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);

            var method = nameof(GetAllEmployeeEntities);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Appends all eight parameters in declaration order. lastChangedOn is a DateTimeOffset, so
        /// its offset is part of the value handed to AppendContent. The flags checkIfExists and
        /// createNew are sent exactly as given.
        /// </summary>
        [Obsolete]
        public void SaveReplicatedEmployee(string orgId, Guid userId, string userDescription, EntityDto entity, DateTimeOffset lastChangedOn, Guid replicationId, bool checkIfExists, bool createNew)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(userId), userId);
            AppendContent(content, nameof(userDescription), userDescription);
            AppendContent(content, nameof(entity), entity);
            AppendContent(content, nameof(lastChangedOn), lastChangedOn);
            AppendContent(content, nameof(replicationId), replicationId);
            AppendContent(content, nameof(checkIfExists), checkIfExists);
            AppendContent(content, nameof(createNew), createNew);

            string method = nameof(SaveReplicatedEmployee);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Sends orgId and entityId and reads the dedicated ReplicatedEntityDto type rather than
        /// EntityDto.
        /// </summary>
        [Obsolete]
        public ReplicatedEntityDto GetReplicatedEntityDto(string orgId, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetReplicatedEntityDto);

            var ret = SendRequest<ReplicatedEntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Takes the same eight parameters as SaveReplicatedEmployee and appends them in the same
        /// order. The operation name is the only difference between the two requests, so changing
        /// one parameter list usually means checking the other.
        /// </summary>
        [Obsolete]
        public void SaveReplicatedLocation(string orgId, Guid userId, string userDescription, EntityDto entity, DateTimeOffset lastChangedOn, Guid replicationId, bool checkIfExists, bool createNew)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(userId), userId);
            AppendContent(content, nameof(userDescription), userDescription);
            AppendContent(content, nameof(entity), entity);
            AppendContent(content, nameof(lastChangedOn), lastChangedOn);
            AppendContent(content, nameof(replicationId), replicationId);
            AppendContent(content, nameof(checkIfExists), checkIfExists);
            AppendContent(content, nameof(createNew), createNew);

            string method = nameof(SaveReplicatedLocation);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// entityIds is appended before orgId here, the reverse of most methods. The reply is read
        /// as a dictionary from Guid to a pair of unnamed booleans, which callers reach as Item1
        /// and Item2.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, (bool, bool)> CheckForExistingLocationEntities(List<Guid> entityIds, string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(entityIds), entityIds);
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(CheckForExistingLocationEntities);

            var ret = SendRequest<Dictionary<Guid, (bool, bool)>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Another Obsolete method that takes a Principal. The return type is a nullable Guid, so
        /// callers must handle a null result. sourceId is sent as an int.
        /// </summary>
        [Obsolete]
        public Guid? GetEmployeePinnedLocationId(Principal p, int sourceId)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(sourceId), sourceId);

            string method = nameof(GetEmployeePinnedLocationId);

            var ret = SendRequest<Guid?>(method, content, true);
            return ret;
        }

        /// <summary>
        /// pinnedLocationId is a non-nullable Guid here, unlike the nullable result of
        /// GetEmployeePinnedLocationId, so this call cannot send null for it. All four values are
        /// appended in declaration order.
        /// </summary>
        [Obsolete]
        public void SaveEmployeePinnedLocationId(string orgId, Guid employeeId, Guid pinnedLocationId, int sourceId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(employeeId), employeeId);
            AppendContent(content, nameof(pinnedLocationId), pinnedLocationId);
            AppendContent(content, nameof(sourceId), sourceId);

            string method = nameof(SaveEmployeePinnedLocationId);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Sends orgId, employeeId and username. Nothing is returned.
        /// </summary>
        [Obsolete]
        public void AssociateUser(string orgId, Guid employeeId, string username)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(employeeId), employeeId);
            AppendContent(content, nameof(username), username);

            string method = nameof(AssociateUser);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Uses the same orgId and employeeId keys as AssociateUser, without a username.
        /// </summary>
        [Obsolete]
        public void RemoveUser(string orgId, Guid employeeId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(employeeId), employeeId);

            string method = nameof(RemoveUser);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// entityType and stockpoint are nullable, and AppendContent is still called for them when
        /// they are null. How a null value is encoded, and whether it means "no filter", is decided
        /// outside this method.
        /// </summary>
        [Obsolete]
        public List<Guid> FindEntityIds(string orgId, EntityType? entityType, string number, bool? stockpoint, string description)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityType), entityType);
            AppendContent(content, nameof(number), number);
            AppendContent(content, nameof(stockpoint), stockpoint);
            AppendContent(content, nameof(description), description);

            string method = nameof(FindEntityIds);

            var ret = SendRequest<List<Guid>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Reads UserListDto entries, unlike the other employee queries here such as
        /// GetAllEmployeeEntities, which read EntityDto.
        /// </summary>
        public List<UserListDto> GetEmployees(Principal p)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);

            string method = nameof(GetEmployees);

            var ret = SendRequest<List<UserListDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Arguments are appended as entityId, then orgId, the reverse of most methods in this
        /// class. The reply is a single KeyValue.
        /// </summary>
        [Obsolete]
        public KeyValue GetCostCenter(Guid entityId, string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(entityId), entityId);
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetCostCenter);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Has the same parameters, order and result type as GetCostCenter. Only the operation name
        /// differs.
        /// </summary>
        [Obsolete]
        public KeyValue GetCostCode(Guid entityId, string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(entityId), entityId);
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetCostCode);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Uses the fixed operation name GetDescriptionById instead of nameof. With nameof, both
        /// GetDescription overloads would send the same name, so the literal is what separates the
        /// single-id request from the batch request.
        /// </summary>
        public string GetDescription(string orgId, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);

            // No compiler check ties this string to anything in the class. Renaming the C# method
            // leaves it unchanged, and editing it changes the operation requested.
            string method = "GetDescriptionById";

            var ret = SendRequest<string>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Batch counterpart of the overload above. It sends a list of ids and reads back a
        /// dictionary from entity id to description string.
        /// </summary>
        public Dictionary<Guid, string> GetDescription(string orgId, List<Guid> entityIds)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityIds), entityIds);

            // Also a literal, for the same reason as GetDescriptionById. It stays fixed if the
            // method is renamed, unlike every nameof-based name in this class.
            string method = "GetDescriptions";

            var ret = SendRequest<Dictionary<Guid, string>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends the scanned text, the ListTypes value comboBoxType and orgId, in that order. How
        /// the enum value is encoded depends on AppendContent.
        /// </summary>
        [Obsolete]
        public List<KeyValue> GetEntitiesByScan(string numberOrBarcode, ListTypes comboBoxType, string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(numberOrBarcode), numberOrBarcode);
            AppendContent(content, nameof(comboBoxType), comboBoxType);
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetEntitiesByScan);

            var ret = SendRequest<List<KeyValue>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Shares the operation name GetEntity with the email-only overload that follows. This
        /// request is told apart by its entityId and orgId keys.
        /// </summary>
        [Obsolete]
        public KeyValue GetEntity(Guid entityId, string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(entityId), entityId);
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetEntity);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends email as its only key, with no orgId, under the same operation name as the
        /// overload above.
        /// </summary>
        [Obsolete]
        public KeyValue GetEntity(string email)
        {
            var content = GetContents();
            AppendContent(content, nameof(email), email);

            string method = nameof(GetEntity);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Also sends only email, but under its own operation name, and reads a single KeyValue.
        /// </summary>
        [Obsolete]
        public KeyValue GetBestUserEntityByEmail(string email)
        {
            var content = GetContents();
            AppendContent(content, nameof(email), email);

            string method = nameof(GetBestUserEntityByEmail);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends entityId and orgId, in that order, and reads the reply as a string.
        /// </summary>
        [Obsolete]
        public string GetNumber(Guid entityId, string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(entityId), entityId);
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetNumber);

            var ret = SendRequest<string>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Takes no orgId, only entityId, and reads the reply as a string.
        /// </summary>
        [Obsolete]
        public string GetOrgId(Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetOrgId);

            var ret = SendRequest<string>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends orgId and entityId and reads a single KeyValue.
        /// </summary>
        [Obsolete]
        public KeyValue GetParent(string orgId, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetParent);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Returns an int, not a bool. nameof copies the lower-case name exactly, so isParent is
        /// also the operation name sent.
        /// </summary>
        [Obsolete]
        public int isParent(string orgId, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(isParent);

            var ret = SendRequest<int>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends only the Principal and reads a KeyValue. Compare GetRootStockpointDto near the top
        /// of the class, which reads a full EntityDto.
        /// </summary>
        public KeyValue GetRootStockpoint(Principal p)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);

            string method = nameof(GetRootStockpoint);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Same operation name as the Principal overload above, with orgId as its only key.
        /// </summary>
        [Obsolete]
        public KeyValue GetRootStockpoint(string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetRootStockpoint);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends orgId and entityId and reads one KeyValue. It shares the operation name
        /// GetStockpoint with the Principal overload below.
        /// </summary>
        [Obsolete]
        public KeyValue GetStockpoint(string orgId, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetStockpoint);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Uses the same operation name and entityId key as the orgId overload. The Principal under
        /// the key principal takes the place of orgId.
        /// </summary>
        public KeyValue GetStockpoint(Principal principal, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetStockpoint);

            var ret = SendRequest<KeyValue>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Batch form: sends a list of entity ids and reads a dictionary from Guid to Guid.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, Guid> GetStockpointIds(string orgId, List<Guid> entityIds)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityIds), entityIds);

            string method = nameof(GetStockpointIds);

            var ret = SendRequest<Dictionary<Guid, Guid>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// This GetType takes parameters, so it is an overload beside object.GetType() rather than
        /// a replacement for it. nameof(GetType) still yields GetType, and the result here is a
        /// string, not a Type.
        /// </summary>
        [Obsolete]
        public string GetType(Guid entityId, string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(entityId), entityId);
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetType);

            var ret = SendRequest<string>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends orgId and a list of ids and reads a dictionary from Guid to bool.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, bool> GetIsStockpoint(string orgId, List<Guid> entityIds)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityIds), entityIds);

            string method = nameof(GetIsStockpoint);

            var ret = SendRequest<Dictionary<Guid, bool>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends orgId and entityId and reads the reply as a UserInfo.
        /// </summary>
        [Obsolete]
        public UserInfo GetUserInfo(string orgId, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetUserInfo);

            var ret = SendRequest<UserInfo>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends p and entityId under the operation name GetEntityDto. Three overloads in this
        /// class share that name and differ only in their keys.
        /// </summary>
        public EntityDto GetEntityDto(Principal p, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetEntityDto);

            var ret = SendRequest<EntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Takes the same arguments as GetEntityDto(Principal, Guid) but sends the operation name
        /// GetEntityDtoById. The two are distinct requests even though their keys are identical.
        /// </summary>
        public EntityDto GetEntityDtoById(Principal p, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetEntityDtoById);

            var ret = SendRequest<EntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Same operation name as the Principal overload, with orgId in place of p.
        /// </summary>
        [Obsolete]
        public EntityDto GetEntityDto(string orgId, Guid entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(GetEntityDto);

            var ret = SendRequest<EntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// The third request under the operation name GetEntityDto. Here email is the only key.
        /// </summary>
        [Obsolete]
        public EntityDto GetEntityDto(string email)
        {
            var content = GetContents();
            AppendContent(content, nameof(email), email);

            string method = nameof(GetEntityDto);

            var ret = SendRequest<EntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends p and userName and reads a single EntityDto.
        /// </summary>
        public EntityDto GetEntityByUserName(Principal p, string userName)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(userName), userName);

            string method = nameof(GetEntityByUserName);

            var ret = SendRequest<EntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Same operation name as the Principal overload, with userName as its only key.
        /// </summary>
        [Obsolete]
        public EntityDto GetEntityByUserName(string userName)
        {
            var content = GetContents();
            AppendContent(content, nameof(userName), userName);

            string method = nameof(GetEntityByUserName);

            var ret = SendRequest<EntityDto>(method, content, true);
            return ret;
        }

        /// <summary>
        /// The ids array is appended as one value. An empty array is still sent, because nothing
        /// here returns early.
        /// </summary>
        public List<EntityDto> GetEntitiesById(Principal p, Guid[] ids)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(ids), ids);

            string method = nameof(GetEntitiesById);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Same operation name and ids key as the Principal overload, with orgId in place of p.
        /// </summary>
        [Obsolete]
        public List<EntityDto> GetEntitiesById(string orgId, Guid[] ids)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(ids), ids);

            string method = nameof(GetEntitiesById);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// entityType is a plain string here, not the EntityType enum used by FindEntityIds. The
        /// three booleans deleted, inactive and includeNotVisible are sent on every call.
        /// </summary>
        public List<EntityDto> GetEntitiesByStockpoint(Principal p, Guid stockpointId, string entityType,
            bool deleted,
            bool inactive, bool includeNotVisible)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(stockpointId), stockpointId);
            AppendContent(content, nameof(entityType), entityType);
            AppendContent(content, nameof(deleted), deleted);
            AppendContent(content, nameof(inactive), inactive);
            AppendContent(content, nameof(includeNotVisible), includeNotVisible);

            string method = nameof(GetEntitiesByStockpoint);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Identical to the Principal overload except that orgId replaces p. All six values are
        /// appended in the same order.
        /// </summary>
        [Obsolete]
        public List<EntityDto> GetEntitiesByStockpoint(string orgId, Guid stockpointId, string entityType, bool deleted,
            bool inactive, bool includeNotVisible)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(stockpointId), stockpointId);
            AppendContent(content, nameof(entityType), entityType);
            AppendContent(content, nameof(deleted), deleted);
            AppendContent(content, nameof(inactive), inactive);
            AppendContent(content, nameof(includeNotVisible), includeNotVisible);

            string method = nameof(GetEntitiesByStockpoint);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends only orgId and reads a list of EntityDto.
        /// </summary>
        [Obsolete]
        public List<EntityDto> GetEntitiesByOrgId(string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetEntitiesByOrgId);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends only orgId and reads EntityDto, unlike GetEmployees, which reads UserListDto.
        /// </summary>
        [Obsolete]
        public List<EntityDto> GetEmployeesByOrgId(string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetEmployeesByOrgId);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends thirteen arguments: the paging pair page and pageSize, three include flags, the
        /// nullable isStockpoint and isNoTransfer, and five strings. GetEntitySummariesCount sends
        /// the same eleven filter keys without page and pageSize.
        /// </summary>
        [Obsolete]
        public List<EntitySummaryDto> GetEntitySummaries(string orgId, Guid stockpointId, int page, int pageSize, bool includeDeleted, bool includeInactive, bool includeNotVisible, bool? isStockpoint, string entityType, string number, string search, string barcode, bool? isNoTransfer)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(stockpointId), stockpointId);
            // page and pageSize are passed through as given. Zero or negative values reach the
            // request unchanged.
            AppendContent(content, nameof(page), page);
            AppendContent(content, nameof(pageSize), pageSize);
            AppendContent(content, nameof(includeDeleted), includeDeleted);
            AppendContent(content, nameof(includeInactive), includeInactive);
            AppendContent(content, nameof(includeNotVisible), includeNotVisible);
            AppendContent(content, nameof(isStockpoint), isStockpoint);
            AppendContent(content, nameof(entityType), entityType);
            AppendContent(content, nameof(number), number);
            AppendContent(content, nameof(search), search);
            AppendContent(content, nameof(barcode), barcode);
            AppendContent(content, nameof(isNoTransfer), isNoTransfer);

            string method = nameof(GetEntitySummaries);

            var ret = SendRequest<List<EntitySummaryDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Nothing is appended, so the request carries an empty container. The reply maps string
        /// keys to int counts.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountOrgEmployees()
        {
            var content = GetContents();

            string method = nameof(CountOrgEmployees);

            var ret = SendRequest<Dictionary<string, int>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Has the same empty-argument shape as CountOrgEmployees, with its own operation name and
        /// the same dictionary result type.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountOrgLocations()
        {
            var content = GetContents();

            string method = nameof(CountOrgLocations);

            var ret = SendRequest<Dictionary<string, int>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Another request with no arguments. Only the operation name CountOrgStockLocations
        /// separates it from the other Count methods.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountOrgStockLocations()
        {
            var content = GetContents();

            string method = nameof(CountOrgStockLocations);

            var ret = SendRequest<Dictionary<string, int>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// The last of the four argument-free Count requests. Like the others, it reads a
        /// dictionary from string to int.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountOrgUsers()
        {
            var content = GetContents();

            string method = nameof(CountOrgUsers);

            var ret = SendRequest<Dictionary<string, int>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Takes the same filters as GetEntitySummaries, minus page and pageSize, and reads a
        /// single int. Adding a filter to one of the two methods leaves the other unchanged unless
        /// it is edited as well.
        /// </summary>
        [Obsolete]
        public int GetEntitySummariesCount(string orgId, Guid stockpointId, bool includeDeleted, bool includeInactive, bool includeNotVisible, bool? isStockpoint, string entityType, string number, string search, string barcode, bool? isNoTransfer)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(stockpointId), stockpointId);
            AppendContent(content, nameof(includeDeleted), includeDeleted);
            AppendContent(content, nameof(includeInactive), includeInactive);
            AppendContent(content, nameof(includeNotVisible), includeNotVisible);
            AppendContent(content, nameof(isStockpoint), isStockpoint);
            AppendContent(content, nameof(entityType), entityType);
            AppendContent(content, nameof(number), number);
            AppendContent(content, nameof(search), search);
            AppendContent(content, nameof(barcode), barcode);
            AppendContent(content, nameof(isNoTransfer), isNoTransfer);

            string method = nameof(GetEntitySummariesCount);

            var ret = SendRequest<int>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Appends all 31 parameters one by one under their own names, in declaration order.
        /// parentId, inactiveDate, now, contractorId, costCenterId and supervisorId are nullable
        /// and are appended even when null. Nothing is returned.
        /// </summary>
        [Obsolete]
        public void InsertEntity(Guid id, string type, string number, string barcode, string email, string firstName,
            string lastName,
            string description, bool stockpoint, Guid? parentId, Guid stockpointId, Guid createdById, string createdBy,
            string orgId, string address, string address2, string city, string state, string zip, string phone,
            string phone2,
            bool isPocketPCUser, bool inactive, DateTime? inactiveDate, DateTime? now, bool isTWUser, bool isFieldUser,
            Guid? contractorId,
            Guid? costCenterId, string notes, Guid? supervisorId)
        {
            var content = GetContents();
            AppendContent(content, nameof(id), id);
            AppendContent(content, nameof(type), type);
            AppendContent(content, nameof(number), number);
            AppendContent(content, nameof(barcode), barcode);
            AppendContent(content, nameof(email), email);
            AppendContent(content, nameof(firstName), firstName);
            AppendContent(content, nameof(lastName), lastName);
            AppendContent(content, nameof(description), description);
            AppendContent(content, nameof(stockpoint), stockpoint);
            AppendContent(content, nameof(parentId), parentId);
            AppendContent(content, nameof(stockpointId), stockpointId);
            AppendContent(content, nameof(createdById), createdById);
            AppendContent(content, nameof(createdBy), createdBy);
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(address), address);
            AppendContent(content, nameof(address2), address2);
            AppendContent(content, nameof(city), city);
            AppendContent(content, nameof(state), state);
            AppendContent(content, nameof(zip), zip);
            AppendContent(content, nameof(phone), phone);
            AppendContent(content, nameof(phone2), phone2);
            AppendContent(content, nameof(isPocketPCUser), isPocketPCUser);
            AppendContent(content, nameof(inactive), inactive);
            AppendContent(content, nameof(inactiveDate), inactiveDate);
            // now is a nullable DateTime supplied by the caller. This method does not read the
            // clock.
            AppendContent(content, nameof(now), now);
            AppendContent(content, nameof(isTWUser), isTWUser);
            AppendContent(content, nameof(isFieldUser), isFieldUser);
            AppendContent(content, nameof(contractorId), contractorId);
            AppendContent(content, nameof(costCenterId), costCenterId);
            AppendContent(content, nameof(notes), notes);
            AppendContent(content, nameof(supervisorId), supervisorId);

            string method = nameof(InsertEntity);

            SendRequest(method, content, true);
        }

        /// <summary>
        /// Sends orgId, entityId and newEmail and reads a bool reply.
        /// </summary>
        [Obsolete]
        public bool UpdateEmail(string orgId, Guid entityId, string newEmail)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);
            AppendContent(content, nameof(newEmail), newEmail);

            string method = nameof(UpdateEmail);

            var ret = SendRequest<bool>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Carries the same three values as UpdateEmail, but the address key is email rather than
        /// newEmail, because each key follows its own parameter name through nameof.
        /// </summary>
        [Obsolete]
        public bool SetEmail(string orgId, Guid entityId, string email)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entityId), entityId);
            AppendContent(content, nameof(email), email);

            string method = nameof(SetEmail);

            var ret = SendRequest<bool>(method, content, true);
            return ret;
        }

        /// <summary>
        /// entityId is nullable, and AppendContent is called for it even when null. The reply is
        /// read as a bool.
        /// </summary>
        public bool IsEmailAvailable(Principal p, string email, Guid? entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(email), email);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(IsEmailAvailable);

            var ret = SendRequest<bool>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Same operation name as the Principal overload, with only email and entityId as keys.
        /// </summary>
        [Obsolete]
        public bool IsEmailAvailable(string email, Guid? entityId)
        {
            var content = GetContents();
            AppendContent(content, nameof(email), email);
            AppendContent(content, nameof(entityId), entityId);

            string method = nameof(IsEmailAvailable);

            var ret = SendRequest<bool>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Appends ten values, including the EntityDto, the list listVisibilityLocationIds, the
        /// nullable now and several flags. The untyped SendRequest is used, so nothing comes back.
        /// </summary>
        [Obsolete]
        public void SaveEntity(string orgId, EntityDto entity, Guid userId, bool makeListVisibleOnInsert, List<Guid> listVisibilityLocationIds, DateTime? now, bool truncateInput, string externalIdType, string externalId, bool integrationControlsStockPoint)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(entity), entity);
            AppendContent(content, nameof(userId), userId);
            AppendContent(content, nameof(makeListVisibleOnInsert), makeListVisibleOnInsert);
            AppendContent(content, nameof(listVisibilityLocationIds), listVisibilityLocationIds);
            AppendContent(content, nameof(now), now);
            AppendContent(content, nameof(truncateInput), truncateInput);
            AppendContent(content, nameof(externalIdType), externalIdType);
            AppendContent(content, nameof(externalId), externalId);
            AppendContent(content, nameof(integrationControlsStockPoint), integrationControlsStockPoint);

            string method = nameof(SaveEntity);

            SendRequest(method, content, true);
        }
        
        /// <summary>
        /// Sends a whole DataTable plus ten include flags, each paired with a column-name string,
        /// and the key twEntityIdKey. That is 23 appended values in all.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable ExtendEntity(string orgId, System.Data.DataTable table, bool includeDescription, bool includeLastName, bool includeFirstName, bool includePhone, bool includeEntityNumber, bool includeAddress, bool includeAddress2, bool includeCity, bool includeState, bool includeZip, string descriptionColumnName, string lastNameColumnName, string firstNameColumnName, string phoneColumnName, string entityNumberColumnName, string addressColumnName, string address2ColumnName, string cityColumnName, string stateColumnName, string zipColumnName, string twEntityIdKey)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            // The table goes through the dedicated AppendDataTable helper, while every other
            // argument uses AppendContent.
            AppendDataTable(content, nameof(table), table);
            AppendContent(content, nameof(includeDescription), includeDescription);
            AppendContent(content, nameof(includeLastName), includeLastName);
            AppendContent(content, nameof(includeFirstName), includeFirstName);
            AppendContent(content, nameof(includePhone), includePhone);
            AppendContent(content, nameof(includeEntityNumber), includeEntityNumber);
            AppendContent(content, nameof(includeAddress), includeAddress);
            AppendContent(content, nameof(includeAddress2), includeAddress2);
            AppendContent(content, nameof(includeCity), includeCity);
            AppendContent(content, nameof(includeState), includeState);
            AppendContent(content, nameof(includeZip), includeZip);
            AppendContent(content, nameof(descriptionColumnName), descriptionColumnName);
            AppendContent(content, nameof(lastNameColumnName), lastNameColumnName);
            AppendContent(content, nameof(firstNameColumnName), firstNameColumnName);
            AppendContent(content, nameof(phoneColumnName), phoneColumnName);
            AppendContent(content, nameof(entityNumberColumnName), entityNumberColumnName);
            AppendContent(content, nameof(addressColumnName), addressColumnName);
            AppendContent(content, nameof(address2ColumnName), address2ColumnName);
            AppendContent(content, nameof(cityColumnName), cityColumnName);
            AppendContent(content, nameof(stateColumnName), stateColumnName);
            AppendContent(content, nameof(zipColumnName), zipColumnName);
            AppendContent(content, nameof(twEntityIdKey), twEntityIdKey);

            string method = nameof(ExtendEntity);

            // SendRequestReturnDataTable is used instead of a typed SendRequest, so that helper
            // builds the DataTable that is returned.
            var ret = SendRequestReturnDataTable(method, content, true);
            return ret;
        }

        /// <summary>
        /// Follows the ExtendEntity pattern with three include flags, three column names and the
        /// key assignedToIdKey. The reply is read through SendRequestReturnDataTable.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable ExtendAssignment(string orgId, System.Data.DataTable table, bool includeLastName, bool includeFirstName, bool includeNumber, string lastNameColumnName, string firstNameColumnName, string numberColumnName, string assignedToIdKey)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendDataTable(content, nameof(table), table);
            AppendContent(content, nameof(includeLastName), includeLastName);
            AppendContent(content, nameof(includeFirstName), includeFirstName);
            AppendContent(content, nameof(includeNumber), includeNumber);
            AppendContent(content, nameof(lastNameColumnName), lastNameColumnName);
            AppendContent(content, nameof(firstNameColumnName), firstNameColumnName);
            AppendContent(content, nameof(numberColumnName), numberColumnName);
            AppendContent(content, nameof(assignedToIdKey), assignedToIdKey);

            string method = nameof(ExtendAssignment);

            var ret = SendRequestReturnDataTable(method, content, true);
            return ret;
        }

        /// <summary>
        /// The smallest of the Extend requests: two include flags, two column names and
        /// completedByIdKey, next to orgId and the table.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable ExtendCompletedBy(string orgId, System.Data.DataTable table, bool includeLastName, bool includeFirstName, string lastNameColumnName, string firstNameColumnName, string completedByIdKey)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendDataTable(content, nameof(table), table);
            AppendContent(content, nameof(includeLastName), includeLastName);
            AppendContent(content, nameof(includeFirstName), includeFirstName);
            AppendContent(content, nameof(lastNameColumnName), lastNameColumnName);
            AppendContent(content, nameof(firstNameColumnName), firstNameColumnName);
            AppendContent(content, nameof(completedByIdKey), completedByIdKey);

            string method = nameof(ExtendCompletedBy);

            var ret = SendRequestReturnDataTable(method, content, true);
            return ret;
        }

        /// <summary>
        /// Takes last name, first name and phone flags with their column names. The final key is
        /// assignedToIdKey, the same key name that ExtendAssignment uses.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable ExtendFromSupervisor(string orgId, System.Data.DataTable table, bool includeLastName, bool includeFirstName, bool includePhone, string lastNameColumnName, string firstNameColumnName, string phoneColumnName, string assignedToIdKey)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendDataTable(content, nameof(table), table);
            AppendContent(content, nameof(includeLastName), includeLastName);
            AppendContent(content, nameof(includeFirstName), includeFirstName);
            AppendContent(content, nameof(includePhone), includePhone);
            AppendContent(content, nameof(lastNameColumnName), lastNameColumnName);
            AppendContent(content, nameof(firstNameColumnName), firstNameColumnName);
            AppendContent(content, nameof(phoneColumnName), phoneColumnName);
            AppendContent(content, nameof(assignedToIdKey), assignedToIdKey);

            string method = nameof(ExtendFromSupervisor);

            var ret = SendRequestReturnDataTable(method, content, true);
            return ret;
        }

        /// <summary>
        /// Has the same shape as ExtendFromSupervisor. Apart from the operation name, only the last
        /// key differs, toSupervisorIdKey instead of assignedToIdKey.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable ExtendToSupervisor(string orgId, System.Data.DataTable table, bool includeLastName, bool includeFirstName, bool includePhone, string lastNameColumnName, string firstNameColumnName, string phoneColumnName, string toSupervisorIdKey)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendDataTable(content, nameof(table), table);
            AppendContent(content, nameof(includeLastName), includeLastName);
            AppendContent(content, nameof(includeFirstName), includeFirstName);
            AppendContent(content, nameof(includePhone), includePhone);
            AppendContent(content, nameof(lastNameColumnName), lastNameColumnName);
            AppendContent(content, nameof(firstNameColumnName), firstNameColumnName);
            AppendContent(content, nameof(phoneColumnName), phoneColumnName);
            AppendContent(content, nameof(toSupervisorIdKey), toSupervisorIdKey);

            string method = nameof(ExtendToSupervisor);

            var ret = SendRequestReturnDataTable(method, content, true);
            return ret;
        }

        /// <summary>
        /// Pairs six include flags (description and address parts) with six column names, then
        /// sends receivedAtIdKey.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable ExtendReceivedAt(string orgId, System.Data.DataTable table, bool includeDescription, bool includeAddress, bool includeAddress2, bool includeCity, bool includeState, bool includeZip, string descriptionColumnName, string addressColumnName, string address2ColumnName, string cityColumnName, string stateColumnName, string zipColumnName, string receivedAtIdKey)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendDataTable(content, nameof(table), table);
            AppendContent(content, nameof(includeDescription), includeDescription);
            AppendContent(content, nameof(includeAddress), includeAddress);
            AppendContent(content, nameof(includeAddress2), includeAddress2);
            AppendContent(content, nameof(includeCity), includeCity);
            AppendContent(content, nameof(includeState), includeState);
            AppendContent(content, nameof(includeZip), includeZip);
            AppendContent(content, nameof(descriptionColumnName), descriptionColumnName);
            AppendContent(content, nameof(addressColumnName), addressColumnName);
            AppendContent(content, nameof(address2ColumnName), address2ColumnName);
            AppendContent(content, nameof(cityColumnName), cityColumnName);
            AppendContent(content, nameof(stateColumnName), stateColumnName);
            AppendContent(content, nameof(zipColumnName), zipColumnName);
            AppendContent(content, nameof(receivedAtIdKey), receivedAtIdKey);

            string method = nameof(ExtendReceivedAt);

            var ret = SendRequestReturnDataTable(method, content, true);
            return ret;
        }

        /// <summary>
        /// Has the same parameters as ExtendReceivedAt in the same order. Only the last key,
        /// receivedByIdKey, and the operation name differ.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable ExtendReceivedBy(string orgId, System.Data.DataTable table, bool includeDescription, bool includeAddress, bool includeAddress2, bool includeCity, bool includeState, bool includeZip, string descriptionColumnName, string addressColumnName, string address2ColumnName, string cityColumnName, string stateColumnName, string zipColumnName, string receivedByIdKey)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendDataTable(content, nameof(table), table);
            AppendContent(content, nameof(includeDescription), includeDescription);
            AppendContent(content, nameof(includeAddress), includeAddress);
            AppendContent(content, nameof(includeAddress2), includeAddress2);
            AppendContent(content, nameof(includeCity), includeCity);
            AppendContent(content, nameof(includeState), includeState);
            AppendContent(content, nameof(includeZip), includeZip);
            AppendContent(content, nameof(descriptionColumnName), descriptionColumnName);
            AppendContent(content, nameof(addressColumnName), addressColumnName);
            AppendContent(content, nameof(address2ColumnName), address2ColumnName);
            AppendContent(content, nameof(cityColumnName), cityColumnName);
            AppendContent(content, nameof(stateColumnName), stateColumnName);
            AppendContent(content, nameof(zipColumnName), zipColumnName);
            AppendContent(content, nameof(receivedByIdKey), receivedByIdKey);

            string method = nameof(ExtendReceivedBy);

            var ret = SendRequestReturnDataTable(method, content, true);
            return ret;
        }

        /// <summary>
        /// Unlike the other Extend methods, the string parameters here, other than
        /// prettyAddressColumnName, are named as keys (descriptionKey, address1Key and so on)
        /// rather than as column names. They are sent with two include flags.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable ExtendAddress(string orgId, System.Data.DataTable table, bool includePrettyAddress, bool includeDescription, string prettyAddressColumnName, string descriptionKey, string address1Key, string address2Key, string cityKey, string stateKey, string zipKey)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendDataTable(content, nameof(table), table);
            AppendContent(content, nameof(includePrettyAddress), includePrettyAddress);
            AppendContent(content, nameof(includeDescription), includeDescription);
            AppendContent(content, nameof(prettyAddressColumnName), prettyAddressColumnName);
            AppendContent(content, nameof(descriptionKey), descriptionKey);
            AppendContent(content, nameof(address1Key), address1Key);
            AppendContent(content, nameof(address2Key), address2Key);
            AppendContent(content, nameof(cityKey), cityKey);
            AppendContent(content, nameof(stateKey), stateKey);
            AppendContent(content, nameof(zipKey), zipKey);
            

            string method = nameof(ExtendAddress);

            var ret = SendRequestReturnDataTable(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends a whole DataSet through AppendDataSet, together with the Principal. Nothing is
        /// read back from the request.
        /// </summary>
        public void Update(Principal p, System.Data.DataSet ds)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendDataSet(content, nameof(ds), ds);
            
            string method = nameof(Update);
            
            SendRequest(method, content, true);
        }

        /// <summary>
        /// Sends the DataSet alone, with no Principal or orgId key, under the same operation name
        /// as the overload above.
        /// </summary>
        [Obsolete]
        public void Update(System.Data.DataSet ds)
        {
            var content = GetContents();
            AppendDataSet(content, nameof(ds), ds);
            
            string method = nameof(Update);
            
            SendRequest(method, content, true);
        }

        /// <summary>
        /// Sends p and includeInactive and reads a list of EntityDto.
        /// </summary>
        public List<EntityDto> GetStockpointDtos(Principal p, bool includeInactive)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(includeInactive), includeInactive);

            string method = nameof(GetStockpointDtos);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Has no includeInactive parameter, so this request carries only orgId under the shared
        /// operation name.
        /// </summary>
        [Obsolete]
        public List<EntityDto> GetStockpointDtos(string orgId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);

            string method = nameof(GetStockpointDtos);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Takes the same arguments as GetOrgEntityTreeDtos but reads EntityDto rather than
        /// EntityTreeDto.
        /// </summary>
        public List<EntityDto> GetOrgTreeDtos(Principal p, bool includeInactive)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(includeInactive), includeInactive);

            string method = nameof(GetOrgTreeDtos);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends p and includeInactive and reads a list of EntityTreeDto.
        /// </summary>
        public List<EntityTreeDto> GetOrgEntityTreeDtos(Principal p, bool includeInactive)
        {
            var content = GetContents();
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(includeInactive), includeInactive);

            string method = nameof(GetOrgEntityTreeDtos);

            var ret = SendRequest<List<EntityTreeDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Adds employeeId between orgId and includeInactive. It uses the same operation name as
        /// the Principal overload above.
        /// </summary>
        [Obsolete]
        public List<EntityTreeDto> GetOrgEntityTreeDtos(string orgId, Guid employeeId, bool includeInactive)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(employeeId), employeeId);
            AppendContent(content, nameof(includeInactive), includeInactive);

            string method = nameof(GetOrgEntityTreeDtos);

            var ret = SendRequest<List<EntityTreeDto>>(method, content, true);
            return ret;
        }

        /// <summary>
        /// Sends the same orgId and parentId keys as GetChildrenLocationDtos, under its own
        /// operation name, and reads a list of EntityDto.
        /// </summary>
        [Obsolete]
        public List<EntityDto> GetChildrenStockpointDtos(string orgId, Guid parentId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(parentId), parentId);

            string method = nameof(GetChildrenStockpointDtos);

            var ret = SendRequest<List<EntityDto>>(method, content, true);
            return ret;
        }
    }
}
