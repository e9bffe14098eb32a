/*
 * Manages org entities, where one EntityDto shape covers both employees and locations arranged
 * under parents and stock points. Many operations come in pairs: one overload takes a Principal
 * and usually carries TWExport, and one takes an orgId, email or username and carries no
 * attribute. Beyond lookups and saves, the interface covers counts, paged summaries, adding entity
 * columns to DataTables, images, driver CSV import, replication of employees and locations, and
 * pinned locations per source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Dto;
using GARMEVIO.Library.Export;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Entities.Contracts
{
    [TWExport(null, true, true, false, false, false, null, new string[] { })]
    public interface IEntitiesService
    {
        void AssociateUser(string orgId, Guid employeeId, string username);
        void RemoveUser(string orgId, Guid employeeId);
        // All filters default to null; entityType here is the EntityType enum, whereas
        // EntityDto.EntityType and GetEntitiesByStockpoint's entityType are strings.
        List<Guid> FindEntityIds(string orgId, EntityType? entityType = null, string number = null, bool? stockpoint = null, string description = null);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<UserListDto> GetEmployees(Principal p);
        // Parameter order differs across members: these take entityId then orgId, while
        // GetDescription takes orgId then entityId; because one is a Guid and the other a string,
        // a swapped call does not compile.
        KeyValue GetCostCenter(Guid entityId, string orgId);
        KeyValue GetCostCode(Guid entityId, string orgId);
        // The two GetDescription overloads get distinct strings in the attribute's first argument,
        // GetDescriptionById and GetDescriptions, while every other exported member in this
        // interface passes null there.
        [TWExport("GetDescriptionById", true, true, false, false, false, null, new string[] { })]
        string GetDescription(string orgId, Guid entityId);
        [TWExport("GetDescriptions", true, true, false, false, false, null, new string[] { })]
        Dictionary<Guid, string> GetDescription(string orgId, List<Guid> entityIds);
        List<KeyValue> GetEntitiesByScan(string numberOrBarcode, ListTypes comboBoxType, string orgId);
        KeyValue GetEntity(Guid entityId, string orgId);
        // These email lookups take no orgId, so their signatures do not tie them to one org.
        KeyValue GetEntity(string email);
        KeyValue GetBestUserEntityByEmail(string email);
        string GetNumber(Guid entityId, string orgId);
        string GetOrgId(Guid entityId);
        KeyValue GetParent(string orgId, Guid entityId);
        int isParent(string orgId, Guid entityId);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        KeyValue GetRootStockpoint(Principal p);
        KeyValue GetRootStockpoint(string orgId);
        KeyValue GetStockpoint(string orgId, Guid entityId);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        KeyValue GetStockpoint(Principal principal, Guid entityId);
        Dictionary<Guid, Guid> GetStockpointIds(string orgId, List<Guid> entityIds);
        // Overloads object.GetType() by parameter list and returns a string, so a call with no
        // arguments still gets the runtime Type.
        string GetType(Guid entityId, string orgId);
        Dictionary<Guid, bool> GetIsStockpoint(string orgId, List<Guid> entityIds);
        UserInfo GetUserInfo(string orgId, Guid entityId);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        EntityDto GetEntityDto(Principal p, Guid entityId);
        // Has the same parameters as GetEntityDto(Principal, Guid) under a different name, so an
        // implementation must supply both.
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        EntityDto GetEntityDtoById(Principal p, Guid entityId);
        EntityDto GetEntityDto(string orgId, Guid entityId);
        EntityDto GetEntityDto(string email);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        EntityDto GetEntityByUserName(Principal p, string userName);
        EntityDto GetEntityByUserName(string userName);
        // With params, callers can pass ids inline or as an array; a call with no ids passes an
        // empty array, not null.
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<EntityDto> GetEntitiesById(Principal p, params Guid[] ids);
        List<EntityDto> GetEntitiesById(string orgId, params Guid[] ids);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<EntityDto> GetEntitiesByStockpoint(Principal p, Guid stockpointId, string entityType = null, bool deleted = false, bool inactive = false, bool includeNotVisible = false);
        List<EntityDto> GetEntitiesByStockpoint(string orgId, Guid stockpointId, string entityType = null, bool deleted = false, bool inactive = false, bool includeNotVisible = false);
        List<EntityDto> GetEntitiesByOrgId(string orgId);
        List<EntityDto> GetEmployeesByOrgId(string orgId);
        // GetEntitySummaries and GetEntitySummariesCount take the same filters in the same order
        // and with the same defaults, and the count leaves out only page and pageSize, so a pager
        // can ask for one page and the total with matching arguments; a filter added to one must
        // be added to the other.
        List<EntitySummaryDto> GetEntitySummaries(string orgId, Guid stockpointId, int page, int pageSize, bool includeDeleted = false, bool includeInactive = false, bool includeNotVisible = false, bool? isStockpoint = null, string entityType = null, string number = null, string search = null, string barcode = null, bool? isNoTransfer = null);
        // Each Count method takes no org argument and returns counts in a string-keyed dictionary.
        Dictionary<string, int> CountOrgEmployees();
        Dictionary<string, int> CountOrgLocations();
        Dictionary<string, int> CountOrgStockLocations();
        Dictionary<string, int> CountOrgUsers();
        int GetEntitySummariesCount(string orgId, Guid stockpointId, bool includeDeleted = false, bool includeInactive = false, bool includeNotVisible = false, bool? isStockpoint = null, string entityType = null, string number = null, string search = null, string barcode = null, bool? isNoTransfer = null);
        // The first fourteen parameters, from id through orgId, are required and the rest are
        // optional. Because many adjacent parameters are strings, a swapped argument still
        // compiles, and named arguments make calls easier to check. now is nullable, so a caller
        // may supply the timestamp or leave it out.
        void InsertEntity(Guid id, string type, string number, string barcode, string email, string firstName, string lastName, string description, bool stockpoint, Guid? parentId, Guid stockpointId, Guid createdById, string createdBy, string orgId, string address = null, string address2 = null, string city = null, string state = null, string zip = null, string phone = null, string phone2 = null, bool isPocketPCUser = false, bool inactive = false, DateTime? inactiveDate = null, DateTime? now = null, bool isTWUser = false, bool isFieldUser = false, Guid? contractorId = null, Guid? costCenterId = null, string notes = null, Guid? supervisorId = null);
        bool UpdateEmail(string orgId, Guid entityId, string newEmail);
        bool SetEmail(string orgId, Guid entityId, string email);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        bool IsEmailAvailable(Principal p, string email, Guid? entityId = null);
        bool IsEmailAvailable(string email, Guid? entityId = null);
        // The defaults are: no list visibility on insert, no visibility location ids, no fixed
        // time, truncateInput true, no external id, and integrationControlsStockPoint false.
        void SaveEntity(string orgId, EntityDto entity, Guid userId, bool makeListVisibleOnInsert = false, List<Guid> listVisibilityLocationIds = null, DateTime? now = null, bool truncateInput = true, string externalIdType = null, string externalId = null, bool integrationControlsStockPoint = false);
        // Every Extend method takes the same form: orgId, a DataTable, bool include flags that
        // default to false, column-name strings with defaults, and a final key string whose
        // default names an id column, here twEntityId.
        DataTable ExtendEntity(string orgId, DataTable table, bool includeDescription = false, bool includeLastName = false, bool includeFirstName = false, bool includePhone = false, bool includeEntityNumber = false, bool includeAddress = false, bool includeAddress2 = false, bool includeCity = false, bool includeState = false, bool includeZip = false, string descriptionColumnName = "Description", string lastNameColumnName = "LastName", string firstNameColumnName = "FirstName", string phoneColumnName = "Phone", string entityNumberColumnName = "EntityNumber", string addressColumnName = "address", string address2ColumnName = "address2", string cityColumnName = "city", string stateColumnName = "state", string zipColumnName = "zip", string twEntityIdKey = "twEntityId");
        DataTable ExtendAssignment(string orgId, DataTable table, bool includeLastName = false, bool includeFirstName = false, bool includeNumber = false, string lastNameColumnName = "assignedToLastName", string firstNameColumnName = "assignedToFirstName", string numberColumnName = "assignmentNumber", string assignedToIdKey = "assignedToId");
        DataTable ExtendCompletedBy(string orgId, DataTable table, bool includeLastName = false, bool includeFirstName = false, string lastNameColumnName = "completedByLastname", string firstNameColumnName = "completedByFirstName", string completedByIdKey = "completedById");
        // Its last parameter is named assignedToIdKey yet defaults to fromSupervisorId, so a
        // named-argument call must use assignedToIdKey.
        DataTable ExtendFromSupervisor(string orgId, DataTable table, bool includeLastName = false, bool includeFirstName = false, bool includePhone = false, string lastNameColumnName = "fromSupervisorLastName", string firstNameColumnName = "fromSupervisorFirstName", string phoneColumnName = "fromSupervisorPhone", string assignedToIdKey = "fromSupervisorId");
        DataTable ExtendToSupervisor(string orgId, DataTable table, bool includeLastName = false, bool includeFirstName = false, bool includePhone = false, string lastNameColumnName = "toSupervisorLastName", string firstNameColumnName = "toSupervisorFirstName", string phoneColumnName = "toSupervisorPhone", string toSupervisorIdKey = "toSupervisorId");
        DataTable ExtendReceivedAt(string orgId, DataTable table, bool includeDescription = false, bool includeAddress = false, bool includeAddress2 = false, bool includeCity = false, bool includeState = false, bool includeZip = false, string descriptionColumnName = "ReceivedAtDescription", string addressColumnName = "ReceivedAtAddress", string address2ColumnName = "ReceivedAtAddress2", string cityColumnName = "ReceivedAtCity", string stateColumnName = "ReceivedAtState", string zipColumnName = "ReceivedAtZip", string receivedAtIdKey = "ReceivedAtLocationId");
        DataTable ExtendReceivedBy(string orgId, DataTable table, bool includeDescription = false, bool includeAddress = false, bool includeAddress2 = false, bool includeCity = false, bool includeState = false, bool includeZip = false, string descriptionColumnName = "ReceivedByDescription", string addressColumnName = "ReceivedByAddress", string address2ColumnName = "ReceivedByAddress2", string cityColumnName = "ReceivedByCity", string stateColumnName = "ReceivedByState", string zipColumnName = "ReceivedByZip", string receivedByIdKey = "ReceivedByLocationId");
        // Unlike the other Extend methods, its trailing parameters are keys for description and
        // address columns, with address1Key defaulting to address, and no id key.
        DataTable ExtendAddress(string orgId, DataTable table, bool includePrettyAddress = false, bool includeDescription = false, string prettyAddressColumnName = "prettyAddress", string descriptionKey = "description", string address1Key = "address", string address2Key = "address2", string cityKey = "city", string stateKey = "state", string zipKey = "zip");
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        void Update(Principal p, DataSet ds);
        void Update(DataSet ds);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<EntityDto> GetStockpointDtos(Principal p, bool includeInactive = false);
        List<EntityDto> GetStockpointDtos(string orgId);
        // Returns full EntityDto rows, whereas GetOrgEntityTreeDtos returns EntityTreeDto nodes,
        // whose only constructor takes an EntityDto.
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<EntityDto> GetOrgTreeDtos(Principal p, bool includeInactive = false);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<EntityTreeDto> GetOrgEntityTreeDtos(Principal p, bool includeInactive = false);

        // The orgId overload needs an explicit employeeId, which the Principal overload does not
        // take.
        List<EntityTreeDto> GetOrgEntityTreeDtos(string orgId, Guid employeeId, bool includeInactive = false);
        List<EntityDto> GetChildrenStockpointDtos(string orgId, Guid parentId);
        EntityDto GetRootStockpointDto(string orgId);
        // Returns a list of KeyValue for a location number rather than a bool with an out value.
        List<KeyValue> TryFindStockPoint(string orgId, string locationNumber);
        // Each image operation has a Principal overload with TWExport and an orgId overload
        // without it; SaveImage takes the image as a raw byte array and GetImageUrl returns a Uri.
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        Uri GetImageUrl(Principal p, Guid id);
        Uri GetImageUrl(string orgId, Guid id);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        void SaveImage(Principal p, Guid id, byte[] image);
        void SaveImage(string orgId, Guid id, byte[] image);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        void DeleteImage(Principal p, Guid id);
        void DeleteImage(string orgId, Guid id);
        List<EntityDto> GetChildrenLocationDtos(string orgId, Guid parentId);
        List<EntityDto> GetLocationDtosByOrg(string orgId, bool includeInactive = false);

        IEnumerable<EntityDto> GetEntityDtosByScan(string orgId, string barcode);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        void Save(Principal principal, EntityDto entity);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        void SaveList(Principal principal, List<EntityDto> entity);


        // Driver import moves through three calls: ValidateDriverCsvData takes the data as one
        // string and returns DriverImportDto rows with their ValidationMessages, ImportDrivers
        // takes such rows back, and GetFuelEmployeeTemplate returns a sequence of strings.
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        DriverCsvValidationResult ValidateDriverCsvData(Principal principal, string data);

        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        IEnumerable<string> GetFuelEmployeeTemplate(Principal principal);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        void ImportDrivers(Principal principal, List<DriverImportDto> driverImports);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<EntityDto> GetDriverList(Principal principal);

        // Has no TWExport attribute and returns a single EntityDto for a first-name and last-name
        // pair.
        EntityDto GetFuelCardUserByFirstNameLastName(Principal principal, string firstName, string lastName);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        List<EntityDto> GetAllEmployeeEntities(Principal principal);

        // SaveReplicatedEmployee and SaveReplicatedLocation take the same parameters: org, acting
        // user id and description, the entity, a DateTimeOffset change time, a replication id, and
        // the checkIfExists and createNew flags. GetReplicatedEntityDto returns ReplicationId and
        // LastChangedOn together with an IsReplicated flag.
        void SaveReplicatedEmployee(
            string orgId,
            Guid userId,
            string userDescription,
            EntityDto entity,
            DateTimeOffset lastChangedOn,
            Guid replicationId,
            bool checkIfExists,
            bool createNew);
        ReplicatedEntityDto GetReplicatedEntityDto(string orgId, Guid entityId);
        void SaveReplicatedLocation(
            string orgId,
            Guid userId,
            string userDescription,
            EntityDto entity,
            DateTimeOffset lastChangedOn,
            Guid replicationId,
            bool checkIfExists,
            bool createNew);
        // Takes orgId after the ids, unlike most members here. The tuple element names
        // IsStockpoint and Inactive exist only at compile time, so reflection or serialization
        // sees Item1 and Item2.
        Dictionary<Guid, (bool IsStockpoint, bool Inactive)> CheckForExistingLocationEntities(List<Guid> entityIds, string orgId);
        // The getter is keyed by Principal and an int sourceId, while the saver takes org and
        // employee explicitly with the same sourceId, so both sides must use the same sourceId
        // values.
        Guid? GetEmployeePinnedLocationId(Principal p, int sourceId);
        void SaveEmployeePinnedLocationId(string orgId, Guid employeeId, Guid pinnedLocationId, int sourceId);
    }
}
