// Stand-in for the cloud API: service requests and work orders. The client keeps them as rows of
// its tables (ServiceRequests, WorkOrders, WorkOrderCharges, WorkOrderRequiredParts and -Tools, ServiceTasks,
// InspectionTasks, CalibrationTasks and what was performed of each): Update…(ds) and
// Save/UpdateWorkOrder(values) keep each row in the table of its name, the Get…By…Id reads
// answer that table's rows of the id, and the views answer the rows with what they show beside them: the request's status, state and urgency, its service and
// item (by its inventory key, as the stand-in's own browser read answers the item), the model
// and place of a part, the model of a tool. Beside them: the parts a tool model names (its related models), what a
// work order prints, the service schedule's plan events of each item, a model's service events, a work order's and its recurrence,
// a model's calibration specs, a plan event copied to an item.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;
using dsServiceRequestStatusesView = GARMEVIO.Service.Contracts.DataSets.dsServiceRequestStatusesView;
using dsWorkOrders = GARMEVIO.Service.Contracts.DataSets.dsWorkOrders;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>A DataSet or table in binary form, as the remotes read it (a typed DataSet as a plain one, which Mono's reads back).</summary>
    private static string Base64(object value)
    {
      if (value is DataSet typed && typed.GetType() != typeof(DataSet)) {
        value = new DataSet(typed.DataSetName);
        ((DataSet)value).Merge(typed);
      }
      using (var ms = new MemoryStream()) {
        new BinaryFormatter().Serialize(ms, value);
        return Convert.ToBase64String(ms.ToArray());
      }
    }

    /// <summary>The kept table of that name (its rows as the client saved them), else an empty one.</summary>
    private DataTable Kept(string table) => Store.DataSet("WorkOrdersService." + table)?.Tables[table] ?? new DataTable(table);

    private static bool Same(object cell, JToken value) => cell != DBNull.Value && Values.Same(Convert.ToString(cell), value);

    /// <summary>The kept rows whose column holds the value.</summary>
    private List<DataRow> KeptRows(string table, string column, JToken value)
    {
      var kept = Kept(table);
      return kept.Columns.Contains(column) ? kept.Rows.Cast<DataRow>().Where(r => Same(r[column], value)).ToList() : new List<DataRow>();
    }

    /// <summary>
    /// Update…(ds): each table's rows kept (added, changed or deleted) in the table of its name; a
    /// new row is stamped with when it was made, as the server stamps its rows.
    /// </summary>
    [Answers("WorkOrdersService.UpdateServiceRequests")]
    [Answers("WorkOrdersService.UpdateWorkOrderCharges")]
    [Answers("WorkOrdersService.UpdateWorkOrderRequiredParts")]
    [Answers("WorkOrdersService.UpdateWorkOrderRequiredTools")]
    [Answers("WorkOrdersService.UpdateServiceTasks")]
    [Answers("WorkOrdersService.UpdateServiceTasksPerformed")]
    [Answers("WorkOrdersService.UpdateInspectionTasksPerformed")]
    [Answers("WorkOrdersService.UpdateCalibrationTasksPerformed")]
    [Answers("WorkOrdersService.UpdateInspectionTasks")]
    [Answers("WorkOrdersService.UpdateCalibrationTasks")]
    private JToken KeepServiceTables(Call call)
    {
      foreach (DataTable table in ((DataSet)call.Args["ds"]).Tables) {
        var one = new DataSet(table.TableName);
        one.Tables.Add(table.Copy());
        if (table.Columns.Contains("createdOn"))
          foreach (var row in one.Tables[0].Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added && r["createdOn"] == DBNull.Value))
            row["createdOn"] = DateTime.Now;
        Store.Merge("WorkOrdersService." + table.TableName, one);
      }
      return null;
    }

    /// <summary>
    /// Save(workOrderId, …) and UpdateWorkOrder(workOrderId, …): the work order's row, its values
    /// by column. A created work order is under way: its request leaves Pending for In Progress.
    /// </summary>
    [Answers("WorkOrdersService.Save")]
    [Answers("WorkOrdersService.UpdateWorkOrder")]
    private JToken SaveWorkOrder(Call call)
    {
      var orders = new dsWorkOrders();
      var kept = KeptRows("WorkOrders", "workOrderId", call.Json("workOrderId")).FirstOrDefault();
      var row = orders.WorkOrders.NewRow();
      if (kept != null)
        row.ItemArray = orders.WorkOrders.Columns.Cast<DataColumn>().Select(c => kept.Table.Columns.Contains(c.ColumnName) ? kept[c.ColumnName] : DBNull.Value).ToArray();
      foreach (DataColumn column in orders.WorkOrders.Columns)
        if (call.Args.ContainsKey(column.ColumnName))
          row[column] = Values.IsNull(call.Json(column.ColumnName)) ? DBNull.Value : call.Json(column.ColumnName).ToObject(column.DataType);
      if (kept == null) // a new order was last modified as it was created
        foreach (var field in new[] { "ById", "By", "On" })
          row["modified" + field] = row["created" + field];
      orders.WorkOrders.Rows.Add(row);
      Store.Merge("WorkOrdersService.WorkOrders", orders);
      foreach (var request in KeptRows("ServiceRequests", "serviceRequestId", call.Json("serviceRequestId")).Where(r => Same(r["statusId"], (int)ServiceRequestStatus.Pending)))
        SetRequestStatus(request, ServiceRequestStatus.InProgress);
      return null;
    }

    /// <summary>UpdateServiceRequestStatus(orgId, workOrderId, status): the request the work order was made from takes that status.</summary>
    [Answers("WorkOrdersService.UpdateServiceRequestStatus")]
    private JToken UpdateRequestStatus(Call call)
    {
      foreach (var order in KeptRows("WorkOrders", "workOrderId", call.Json("workOrderId")))
        foreach (var request in KeptRows("ServiceRequests", "serviceRequestId", Convert.ToString(order["serviceRequestId"])))
          SetRequestStatus(request, call.Json("status").ToObject<ServiceRequestStatus>());
      return null;
    }

    /// <summary>The kept request, with that status.</summary>
    private void SetRequestStatus(DataRow request, ServiceRequestStatus status)
    {
      var moved = new DataSet("ServiceRequests");
      moved.Tables.Add(request.Table.Clone());
      moved.Tables[0].ImportRow(request);
      moved.Tables[0].Rows[0]["statusId"] = Convert.ChangeType((int)status, request.Table.Columns["statusId"].DataType);
      Store.Merge("WorkOrdersService.ServiceRequests", moved);
    }

    /// <summary>Get…By…Id(orgId, id) of a table: its kept rows of that id (a work order's request by its work order).</summary>
    [Answers("WorkOrdersService.GetWorkOrdersByWorkOrderId")]
    [Answers("WorkOrdersService.GetServiceRequestsByServiceRequestId")]
    [Answers("WorkOrdersService.GetServiceRequestsByWorkOrderId")]
    [Answers("WorkOrdersService.GetWorkOrderChargesByWorkOrderId")]
    [Answers("WorkOrdersService.GetWorkOrderRequiredPartsByWorkOrderId")]
    [Answers("WorkOrdersService.GetWorkOrderRequiredToolsByWorkOrderId")]
    [Answers("WorkOrdersService.GetServiceTasksByWorkOrderId")]
    [Answers("WorkOrdersService.GetServiceTasksPerformedByWorkOrderId")]
    [Answers("WorkOrdersService.GetInspectionTasksPerformedByWorkOrderId")]
    [Answers("WorkOrdersService.GetCalibrationTasksPerformedByWorkOrderId")]
    [Answers("WorkOrdersService.GetInspectionTasksByWorkOrderId")]
    [Answers("WorkOrdersService.GetCalibrationTasksByWorkOrderId")]
    private object KeptServiceRows(Call call)
    {
      var noun = Dispatcher.Noun(call.Op.Command);
      var by = call.Op.Args.First(a => a.Key.EndsWith("Id") && a.Key != "orgId").Key;
      var rows = noun == "ServiceRequests" && by == "workOrderId"
        ? KeptRows("WorkOrders", by, call.Json(by)).SelectMany(w => KeptRows(noun, "serviceRequestId", Convert.ToString(w["serviceRequestId"]))).ToList()
        : KeptRows(noun, by, call.Json(by));
      // A performed task is the work order's by its task.
      if (noun.EndsWith("TasksPerformed")) {
        var task = char.ToLower(noun[0]) + noun.Substring(1).Replace("sPerformed", "Id");
        rows = KeptRows(noun.Replace("Performed", ""), by, call.Json(by)).SelectMany(t => KeptRows(noun, task, Convert.ToString(t[task]))).ToList();
      }
      var result = Kept(noun).Clone();
      rows.ForEach(r => result.ImportRow(r));
      return call.Op.Reply == ReplyKind.DataTable ? (object)Base64(result) : JToken.FromObject(result);
    }

    /// <summary>The stand-in's browser view of the item that the inventory key (its id) is of.</summary>
    private BrowserView ItemOfKey(Call call, object keyId)
    {
      if (keyId == null || keyId == DBNull.Value)
        return null;
      var key = Send(call, "InvKeysService", "GetById", new { orgId = call.OrgId, inventoryKeyId = keyId })?.ToObject<InventoryKey>();
      if (key == null)
        return null;
      var views = Send(call, "BrowserService", "Get", new { c = new BrowserCriteria { ItemIds = new List<Guid> { key.ItemId }, IncludeKitContents = true, IncludeDeleted = true, SuppressUnstocked = false, AssetTypes = AssetType.AllToolsAndMaterials }, orgId = call.OrgId })?.ToObject<List<BrowserView>>() ?? new List<BrowserView>();
      return views.FirstOrDefault(v => v.assignedToId == key.EntityId) ?? views.FirstOrDefault();
    }

    private DataRow RequestStatus(object statusId) =>
      Store.DataSet(new dsServiceRequestStatusesView().DataSetName)?.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(s => Equals(Convert.ToString(s["statusId"]), Convert.ToString(statusId)));

    /// <summary>What a view shows of a service request: its own values, its status, state, urgency, service and item.</summary>
    private Dictionary<string, object> RequestValues(Call call, DataRow request)
    {
      var values = request.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => request[c]);
      var status = RequestStatus(request["statusId"]);
      values["status"] = status?["name"];
      values["stateId"] = status?["parentId"];
      values["state"] = status?["parentName"];
      values["priorityLevel"] = values["priority"] = All<PriorityLevelDto>().FirstOrDefault(p => Same(request["priorityLevelId"], p["PriorityLevelId"]))?["Name"]?.ToString();
      values["serviceRequestId"] = request["serviceRequestId"];
      values["serviceRequestNumber"] = request["number"];
      values["serviceRequestNote"] = request["note"];
      values["serviceRequestDescriptionId"] = request["descriptionId"];
      values["isServiceRequestStandalone"] = request["isStandalone"];
      values["description"] = values["serviceRequestDescription"] = NameOf(Convert.ToString(request["descriptionId"]));
      values["requestedBy"] = NameOf(Convert.ToString(request["requestedById"]));
      var item = ItemOfKey(call, request["inventoryKey"]);
      if (item != null) {
        values["itemId"] = item.itemId;
        values["itemNumber"] = item.itemNumber;
        values["itemDescription"] = item.description;
        values["manufacturer"] = item.manufacturer;
        values["masterId"] = item.masterId;
        values["model"] = item.model;
        values["statusCodeId"] = item.itemStatusId;
        values["itemStatusCode"] = item.itemStatus;
        values["meterLevel"] = item.meterLevel;
        values["assignedTo"] = item.assignedTo;
        values["serialNumber"] = item.serialNumber;
      }
      return values;
    }

    /// <summary>A view row with the values of its columns' names.</summary>
    private static void AddViewRow(DataTable view, Dictionary<string, object> values)
    {
      var row = view.NewRow();
      foreach (DataColumn column in view.Columns)
        if (values.TryGetValue(column.ColumnName, out var value) && value != null && value != DBNull.Value)
          row[column] = column.DataType == typeof(Guid) ? Guid.Parse(value.ToString()) : Convert.ChangeType(value, column.DataType);
      view.Rows.Add(row);
    }

    private static bool Passes(Call call, Dictionary<string, object> values, params string[] filters) =>
      filters.All(f => Values.IsNull(call.Json(f)) || values.TryGetValue(f, out var v) && Same(v, call.Json(f)));

    private static bool CreatedBetween(Call call, object createdOn) =>
      createdOn == null || createdOn == DBNull.Value || Between((DateTime)createdOn, call.Json("dateCreatedStart"), call.Json("dateCreatedEnd"));

    /// <summary>
    /// GetServiceRequestsViewBySearch(orgId, statusId, stateId, requestedById, dateCreated…,
    /// serviceRequested, isStandalone) and …ByServiceRequestId(orgId, serviceRequestId): the
    /// requests that pass each filter given.
    /// </summary>
    [Answers("WorkOrdersService.GetServiceRequestsViewBySearch")]
    [Answers("WorkOrdersService.GetServiceRequestsViewByServiceRequestId")]
    private string ServiceRequestsView(Call call)
    {
      var view = new dsServiceRequestsView();
      foreach (var values in Kept("ServiceRequests").Rows.Cast<DataRow>().Select(r => RequestValues(call, r))
        .Where(v => Passes(call, v, "serviceRequestId", "statusId", "stateId", "requestedById", "isStandalone")
          && (string.IsNullOrEmpty(call.Text("serviceRequested")) || Same(v["description"], call.Json("serviceRequested")) || Same(v["descriptionId"], call.Json("serviceRequested")))
          && CreatedBetween(call, v.TryGetValue("createdOn", out var on) ? on : null)))
        AddViewRow(view.ServiceRequestsView, values);
      return Base64(view);
    }

    /// <summary>
    /// GetWorkOrdersViewBySearchCriteria(orgId, statusId, stateId, requestDesc, assignedToId,
    /// dateCreated…), …ByWorkOrderId(orgId, workOrderId), …ByItemId(orgId, itemId): the work
    /// orders with their request's values, that pass each filter given.
    /// </summary>
    [Answers("WorkOrdersService.GetWorkOrdersViewBySearchCriteria")]
    [Answers("WorkOrdersService.GetWorkOrdersViewByWorkOrderId")]
    [Answers("WorkOrdersService.GetWorkOrdersViewByItemId")]
    private string WorkOrdersView(Call call)
    {
      var view = new dsWorkOrdersView();
      foreach (DataRow order in Kept("WorkOrders").Rows) {
        var request = KeptRows("ServiceRequests", "serviceRequestId", Convert.ToString(order["serviceRequestId"])).FirstOrDefault();
        var values = request == null ? new Dictionary<string, object>() : RequestValues(call, request);
        foreach (DataColumn column in order.Table.Columns)
          if (order[column] != DBNull.Value || !values.ContainsKey(column.ColumnName))
            values[column.ColumnName] = order[column];
        values["requestDesc"] = values.TryGetValue("serviceRequestDescriptionId", out var desc) ? desc : null;
        values["assignedTo"] = NameOf(Convert.ToString(order["assignedToId"]));
        // A service event's order (a template) is read by its id, never searched as a work order.
        var template = call.Op.Command.EndsWith("BySearchCriteria") && values.TryGetValue("status", out var status) && Same(status, "Template");
        // A recycled order (see MarkRecordDeleted) is none until it is restored.
        var recycled = order.Table.Columns.Contains("deleted") && Equals(order["deleted"], true) && call.Json("includeDeleted")?.Value<bool>() != true;
        if (!template && !recycled && Passes(call, values, "workOrderId", "itemId", "statusId", "stateId", "requestDesc", "assignedToId") && CreatedBetween(call, order["createdOn"]))
          AddViewRow(view.WorkOrdersView, values);
      }
      return Base64(view);
    }

    /// <summary>GetServiceEventsView(orgId, masterId, itemId): the model's (or its item's) service events, with their work order's service and note.</summary>
    [Answers("WorkOrdersService.GetServiceEventsView")]
    private string ServiceEventsView(Call call)
    {
      var view = new dsServiceEventsView();
      foreach (var serviceEvent in All<ServiceEventDto>().Where(e => Values.Same(e["MasterId"], call.Json("masterId")) && Values.Same(e["ItemId"], call.Json("itemId")))) {
        var order = KeptRows("WorkOrders", "workOrderId", serviceEvent["WorkOrderId"]).FirstOrDefault();
        var request = order == null ? null : KeptRows("ServiceRequests", "serviceRequestId", Convert.ToString(order["serviceRequestId"])).FirstOrDefault();
        var values = request == null ? new Dictionary<string, object>() : RequestValues(call, request);
        values["note"] = values.TryGetValue("serviceRequestNote", out var note) ? note : null;
        foreach (var field in new[] { "ServiceEventId", "WorkOrderId", "ItemId" })
          values[char.ToLower(field[0]) + field.Substring(1)] = Values.IsNull(serviceEvent[field]) ? null : (object)serviceEvent[field].ToString();
        AddViewRow(view.ServiceEventsView, values);
      }
      return Base64(view);
    }

    /// <summary>GetServiceEventsByWorkOrderId(orgId, workOrderId): the service event of a (template) work order, as its plan saved it.</summary>
    [Answers("WorkOrdersService.GetServiceEventsByWorkOrderId")]
    private string ServiceEventsOfWorkOrder(Call call)
    {
      var events = new GARMEVIO.Enterprise.Models.DataSets.dsServiceEvents().ServiceEvents;
      foreach (var serviceEvent in All<ServiceEventDto>().Where(e => Values.Same(e["WorkOrderId"], call.Json("workOrderId"))))
        AddViewRow(events, serviceEvent.Properties().ToDictionary(p => char.ToLower(p.Name[0]) + p.Name.Substring(1), p => Values.IsNull(p.Value) ? null : (object)p.Value.ToString()));
      events.DataSet.Tables.Remove(events);
      return Base64(events);
    }

    /// <summary>GetRecurrenceByWorkOrderId, …ByServiceEventId(orgId, id): the recurrence of the service event of that work order (or id).</summary>
    [Answers("WorkOrdersService.GetRecurrenceByWorkOrderId")]
    [Answers("WorkOrdersService.GetRecurrenceByServiceEventId")]
    private JToken RecurrenceOfEvent(Call call)
    {
      var by = call.Op.Command.EndsWith("WorkOrderId") ? "WorkOrderId" : "ServiceEventId";
      var serviceEvent = All<ServiceEventDto>().FirstOrDefault(e => Values.Same(e[by], call.Json(char.ToLower(by[0]) + by.Substring(1))));
      return serviceEvent == null ? null : All<RecurrenceDto>().FirstOrDefault(r => Values.Same(r["RecurrenceId"], serviceEvent["RecurrenceId"]));
    }

    /// <summary>
    /// CopyServiceEventDto(orgId, serviceEventId, masterId, itemId): the event copied to that model
    /// and item: a new template work order, numbered as a new one is, with a copy of each row its
    /// plan keeps of the event's one (its request, tasks, parts, tools and charges), and a copy of
    /// its recurrence; the copy's event.
    /// </summary>
    [Answers("WorkOrdersService.CopyServiceEventDto")]
    private JToken CopyServiceEvent(Call call)
    {
      var serviceEvent = All<ServiceEventDto>().FirstOrDefault(e => Values.Same(e["ServiceEventId"], call.Json("serviceEventId")));
      if (serviceEvent == null)
        return null;
      var orders = KeptRows("WorkOrders", "workOrderId", serviceEvent["WorkOrderId"]);
      var rows = orders.Select(o => ("WorkOrders", o))
        .Concat(orders.SelectMany(o => KeptRows("ServiceRequests", "serviceRequestId", Convert.ToString(o["serviceRequestId"]))).Select(r => ("ServiceRequests", r)))
        .Concat(new[] { "ServiceTasks", "InspectionTasks", "CalibrationTasks", "WorkOrderRequiredParts", "WorkOrderRequiredTools", "WorkOrderCharges" }
          .SelectMany(t => KeptRows(t, "workOrderId", serviceEvent["WorkOrderId"]).Select(r => (t, r))))
        .ToList();
      // Each row copied takes a new id; a value that names a copied row names its copy.
      var ids = rows.Select(r => r.Item2).ToDictionary(r => r[Values.KeyColumn(r.Table)], r => (object)Guid.NewGuid());
      foreach (var (table, row) in rows) {
        var copy = new DataSet(table);
        copy.Tables.Add(row.Table.Clone());
        var copied = copy.Tables[0].Rows.Add(row.ItemArray.Select(v => ids.TryGetValue(v, out var id) ? id : v).ToArray());
        if (table == "WorkOrders")
          copied["number"] = (int)Send(call, "NumbersService", "GetNextNumber", new { orgId = call.OrgId, entityId = Guid.Empty, type = GARMEVIO.Lists.Contracts.NumberType.ServiceRequestNumber });
        Store.Merge("WorkOrdersService." + table, copy);
      }
      var recurrence = (JObject)All<RecurrenceDto>().FirstOrDefault(r => Values.Same(r["RecurrenceId"], serviceEvent["RecurrenceId"]))?.DeepClone();
      if (recurrence != null) {
        recurrence["RecurrenceId"] = Guid.NewGuid();
        Store.Save(typeof(RecurrenceDto), recurrence);
      }
      var copyEvent = (JObject)serviceEvent.DeepClone();
      copyEvent["ServiceEventId"] = Guid.NewGuid();
      copyEvent["MasterId"] = call.Json("masterId");
      copyEvent["ItemId"] = call.Json("itemId");
      copyEvent["WorkOrderId"] = (Guid)ids[orders.Single()["workOrderId"]];
      copyEvent["RecurrenceId"] = recurrence?["RecurrenceId"];
      copyEvent["OpenWorkOrderId"] = null;
      return Store.Save(typeof(ServiceEventDto), copyEvent);
    }

    /// <summary>GetRowByServiceRequestId(orgId, serviceRequestId): the request as a new work order of it starts, a work order view row.</summary>
    [Answers("WorkOrdersService.GetRowByServiceRequestId")]
    private string RequestAsWorkOrderRow(Call call)
    {
      var table = new dsWorkOrdersView().WorkOrdersView;
      foreach (var request in KeptRows("ServiceRequests", "serviceRequestId", call.Json("serviceRequestId")))
        AddViewRow(table, RequestValues(call, request));
      table.DataSet.Tables.Remove(table);
      return Base64(table);
    }

    /// <summary>
    /// GetMasterRelationshipViews(orgId, masterId, typeId): the models related to a model (its
    /// repair parts, components, accessories) as its record saved them, with their number and names.
    /// </summary>
    [Answers("ModelsService.GetMasterRelationshipViews")]
    private JToken RelatedModels(Call call) =>
      new JArray(Store.Tables("MasterRelationships").SelectMany(t => t.Rows.Cast<DataRow>())
        .Where(r => Same(r["masterId"], call.Json("masterId")) && (Values.IsNull(call.Json("typeId")) || Same(r["relationshipTypeId"], call.Json("typeId"))))
        .Select(r => {
          var model = All<ModelDto>().Select(m => m.ToObject<ModelDto>()).FirstOrDefault(m => Same(r["relatedMasterId"], m.Id));
          return JObject.FromObject(new MasterRelationshipViewDto {
            RecordId = (Guid)r["recordId"], MasterId = (Guid)r["masterId"], RelatedMasterId = (Guid)r["relatedMasterId"],
            RelationshipTypeId = Convert.ToInt32(r["relationshipTypeId"]), Qty = r["qty"] == DBNull.Value ? 0 : Convert.ToInt32(r["qty"]),
            MasterNumber = model?.Number, Description = NameOf(model?.DescriptionId) ?? model?.Description, Manufacturer = NameOf(model?.ManufacturerId) ?? model?.Manufacturer,
            Upc = model?.Upc, Cost = model?.Cost
          });
        }));

    /// <summary>GetRequiredPartsViewByWorkOrderId(orgId, workOrderId): the parts, with their model and where they come from.</summary>
    [Answers("WorkOrdersService.GetRequiredPartsViewByWorkOrderId")]
    private string RequiredPartsView(Call call)
    {
      var view = new dsWorkOrderRequiredPartsView();
      foreach (var part in KeptRows("WorkOrderRequiredParts", "workOrderId", call.Json("workOrderId"))) {
        var values = part.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => part[c]);
        var model = All<ModelDto>().FirstOrDefault(m => Same(part["masterId"], m["Id"]));
        values["masterNumber"] = model?["Number"]?.ToString();
        values["masterDescription"] = model?["Description"]?.ToString();
        values["descriptionId"] = model?["DescriptionId"]?.ToString();
        values["model"] = model?["Model"]?.ToString();
        values["fromDescription"] = NameOf(Convert.ToString(part["fromId"]));
        values["costCenter"] = NameOf(Convert.ToString(part["costCenterId"]));
        values["costCode"] = NameOf(Convert.ToString(part["costCodeId"]));
        values["serviceClass"] = NameOf(Convert.ToString(part["serviceClassId"]));
        AddViewRow(view.WorkOrderRequiredPartsView, values);
      }
      return Base64(view);
    }

    /// <summary>GetRequiredToolsViewByWorkOrderId(orgId, workOrderId): the tools, with their model.</summary>
    [Answers("WorkOrdersService.GetRequiredToolsViewByWorkOrderId")]
    private string RequiredToolsView(Call call)
    {
      var view = new dsWorkOrderRequiredToolsView();
      foreach (var tool in KeptRows("WorkOrderRequiredTools", "workOrderId", call.Json("workOrderId"))) {
        var values = tool.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => tool[c]);
        var model = All<ModelDto>().FirstOrDefault(m => Same(tool["masterId"], m["Id"]));
        foreach (var (own, shown) in new[] { ("Number", "masterNumber"), ("Description", "description"), ("Model", "model"), ("Manufacturer", "manufacturer"), ("ItemType", "itemType") })
          values[shown] = model?[own]?.ToString();
        AddViewRow(view.WorkOrderRequiredToolsView, values);
      }
      return Base64(view);
    }

    /// <summary>
    /// GetTasksViewByWorkOrderId, GetTasksPerformedViewByWorkOrderId(orgId, workOrderId): the
    /// service, inspection and calibration tasks, and what was done of each.
    /// </summary>
    [Answers("WorkOrdersService.GetTasksViewByWorkOrderId")]
    [Answers("WorkOrdersService.GetTasksPerformedViewByWorkOrderId")]
    private string TasksView(Call call)
    {
      var performed = call.Op.Command.Contains("Performed");
      DataSet view = performed ? (DataSet)new dsWorkOrdersTasksPerformedView() : new dsWorkOrdersTasksView();
      var tasks = new[] { "Service", "Inspection", "Calibration" }.SelectMany(type => KeptRows(type + "Tasks", "workOrderId", call.Json("workOrderId")).Select(t => new { Type = type, Task = t, Row = t }));
      var rows = performed ? tasks.SelectMany(t => KeptRows(t.Type + "TasksPerformed", t.Type.ToLower() + "TaskId", Convert.ToString(t.Task[t.Type.ToLower() + "TaskId"])).Select(p => new { t.Type, t.Task, Row = p })) : tasks;
      foreach (var row in rows) {
        var values = row.Row.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => row.Row[c]);
        values["taskType"] = row.Type;
        // The view names a task's own values by its type.
        foreach (var (own, shown) in new[] { ("passFailValue", "inspectionPassFailValue"), ("isPassedInspection", "inspectionIsPassedInspection"), ("isPassedCalibration", "calibrationIsPassedCalibration"), ("asFound", "calibrationAsFound"), ("asLeft", "calibrationAsLeft") })
          values[shown] = values.TryGetValue(own, out var value) ? value : null;
        values["sequenceNumber"] = row.Task["sequenceNumber"];
        values["description"] = row.Task["description"];
        AddViewRow(view.Tables[0], values);
      }
      return Base64(view);
    }

    /// <summary>
    /// What a work order prints (GetWorkOrdersPrintData, GetPartsRequiredData, GetTasksService,
    /// GetTasksCalibration, GetTasksInspection(orgId, workOrderId)): its view row with the name of
    /// its requested service, its parts, its tasks of each kind.
    /// </summary>
    [Answers("WorkOrdersService.GetWorkOrdersPrintData")]
    [Answers("WorkOrdersService.GetPartsRequiredData")]
    [Answers("WorkOrdersService.GetTasksService")]
    [Answers("WorkOrdersService.GetTasksCalibration")]
    [Answers("WorkOrdersService.GetTasksInspection")]
    private string WorkOrderPrint(Call call)
    {
      switch (call.Op.Command) {
        case "GetWorkOrdersPrintData":
          var order = Unpacked(WorkOrdersView(call));
          order.Columns.Add("requestedService");
          foreach (DataRow row in order.Rows)
            row["requestedService"] = NameOf(Convert.ToString(row["serviceRequestDescriptionId"]));
          return Base64(order);
        case "GetPartsRequiredData":
          return Base64(Unpacked(RequiredPartsView(call)));
        default:
          var tasks = Unpacked(TasksView(call));
          foreach (var other in tasks.Select("taskType <> '" + call.Op.Command.Substring("GetTasks".Length) + "'"))
            tasks.Rows.Remove(other);
          return Base64(tasks);
      }
    }

    /// <summary>The one table of a DataSet answered in binary form.</summary>
    private static DataTable Unpacked(string base64)
    {
      using (var ms = new MemoryStream(Convert.FromBase64String(base64))) {
        var table = ((DataSet)new BinaryFormatter().Deserialize(ms)).Tables[0];
        table.DataSet.Tables.Remove(table);
        return table;
      }
    }

    /// <summary>The calibration specs the model's screen kept (UpdateCalibrationSpecs(ds)) whose column holds the argument of its name.</summary>
    private List<DataRow> CalibrationSpecs(Call call, string column) =>
      Store.Tables("CalibrationSpecs").SelectMany(t => t.Rows.Cast<DataRow>()).Where(r => Same(r[column], call.Json(column))).ToList();

    /// <summary>GetCalibrationsSpecsByMasterId(orgId, masterId): the model's kept specs.</summary>
    [Answers("WorkOrdersService.GetCalibrationsSpecsByMasterId")]
    private JToken CalibrationSpecsOfModel(Call call) => new JArray(CalibrationSpecs(call, "masterId").Select(r => Values.FromRow(r, typeof(CalibrationSpecDto))));

    /// <summary>DeleteCalibrationSpec(orgId, calibrationSpecId): that spec leaves the kept ones.</summary>
    [Answers("WorkOrdersService.DeleteCalibrationSpec")]
    private JToken DeleteCalibrationSpec(Call call)
    {
      var specs = CalibrationSpecs(call, "calibrationSpecId");
      foreach (var spec in specs) {
        var ds = spec.Table.DataSet;
        spec.Delete();
        ds.AcceptChanges();
        Store.Merge(ds.DataSetName, ds);
      }
      return new JValue(specs.Count > 0);
    }

    /// <summary>
    /// GetPagedServiceScheduleView(orgId, criteria): a row for each service plan event of each item
    /// it is of (its own item, else each item of its model that has no events of its own), with when it is next due by its
    /// recurrence, from the last work order made for it (the item's order of the event's service)
    /// or from the event's start: by date the first occurrence of its pattern after that order,
    /// by meter that order's meter and the interval (else its Start At, else the interval), by turns its turns; and that order while it
    /// is open. Filtered by the criteria's dates, item, model, work order number, assignment, open
    /// and scheduled state, a page of them.
    /// </summary>
    [Answers("ServiceScheduleService.GetPagedServiceScheduleView")]
    private JToken ServiceSchedule(Call call)
    {
      var criteria = call.Json("criteria")?.ToObject<ServiceScheduleSearchCriteria>() ?? new ServiceScheduleSearchCriteria();
      bool Has(string value, string part) => string.IsNullOrEmpty(part) || (value ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
      var orders = Unpacked(WorkOrdersView(call)).Rows.Cast<DataRow>().ToList();
      var rows = new List<ServiceScheduleViewRow>();
      var events = All<ServiceEventDto>().Select(e => e.ToObject<ServiceEventDto>()).ToList();
      foreach (var serviceEvent in events) {
        var plan = orders.FirstOrDefault(o => Equals(o["workOrderId"], serviceEvent.WorkOrderId));
        var recurrence = All<RecurrenceDto>().Select(r => r.ToObject<RecurrenceDto>()).FirstOrDefault(r => r.RecurrenceId == serviceEvent.RecurrenceId) ?? new RecurrenceDto();
        var type = (RecurrenceType)recurrence.RecurrenceTypeId;
        bool By(RecurrenceType by) => type == by || type == RecurrenceType.ByWhicheverComesFirst;
        var items = Browse(new BrowserCriteria { ItemIds = new[] { serviceEvent.ItemId }.OfType<Guid>().ToList(), MasterId = serviceEvent.MasterId, AssignedToId = criteria.AssignedToId, IncludeKitContents = true }, call.OrgId);
        foreach (var item in plan == null ? new List<BrowserView>() : items.GroupBy(v => v.itemId).Select(g => g.First()).Where(v => serviceEvent.ItemId != null || !events.Any(e => e.ItemId == v.itemId))) {
          var last = orders.Where(o => Equals(o["itemId"], item.itemId) && !Equals(o["status"], "Template") && Equals(o["serviceRequestDescriptionId"], plan["serviceRequestDescriptionId"]))
            .OrderBy(o => o["createdOn"] as DateTime?).LastOrDefault();
          var made = last?["createdOn"] as DateTime?;
          var onDate = By(RecurrenceType.ByDate) ? recurrence.RangeStartDate?.Date : null;
          for (var every = Math.Max(recurrence.PatternInterval ?? 1, 1); onDate <= made;)
            onDate = recurrence.PatternFrequency == 1 ? onDate?.AddDays(7 * every) : recurrence.PatternFrequency == 2 ? onDate?.AddMonths(every) : recurrence.PatternFrequency == 3 ? onDate?.AddYears(every) : onDate?.AddDays(every);
          double.TryParse(last == null ? null : Convert.ToString(KeptRows("WorkOrders", "workOrderId", Convert.ToString(last["workOrderId"])).First()["meterLevel"]), out var meter);
          var onMeter = By(RecurrenceType.ByMeter) && double.TryParse(recurrence.Meter, out var interval) ? (last == null && recurrence.TargetMeter != null ? recurrence.TargetMeter.Value : meter + interval) : (double?)null;
          var onTurn = By(RecurrenceType.ByTurns) ? recurrence.Turns : null;
          rows.Add(new ServiceScheduleViewRow {
            ServiceEventId = serviceEvent.ServiceEventId, ItemId = item.itemId, MasterId = item.masterId, InsertedOn = serviceEvent.InsertedOn, TemplateWorkOrderId = serviceEvent.WorkOrderId,
            Priority = plan["priorityLevel"] as string, RequestedService = NameOf(Convert.ToString(plan["serviceRequestDescriptionId"])),
            LastWorkOrderId = last?["workOrderId"] as Guid?, LastWorkOrderNumber = last?["number"]?.ToString(), LastWorkOrderCreatedOn = made, IsOpen = Equals(last?["state"], "Open"),
            OnDate = onDate, OnMeter = onMeter, OnTurn = onTurn, IsScheduled = onDate != null || onMeter != null || onTurn != null, CurrentMeter = item.meterLevel,
            ItemNumber = item.itemNumber, SerialNumber = item.serialNumber, Barcode = item.barcode, Description = item.description, Manufacturer = item.manufacturer, Model = item.model, AssignedTo = item.assignedTo
          });
        }
      }
      rows = rows.Where(r => Has(r.ItemNumber, criteria.ItemNumber) && Has(r.Model, criteria.Model) && Has(r.LastWorkOrderNumber, criteria.WorkOrderNumber)
          && (criteria.IsOpen == null || criteria.IsOpen == r.IsOpen) && (criteria.IsScheduled == null || criteria.IsScheduled == r.IsScheduled)
          && !(r.OnDate < criteria.OnDateFrom) && !(r.OnDate > criteria.OnDateTo))
        .ToList();
      var size = criteria.PageSize ?? Math.Max(rows.Count, 1);
      var page = criteria.Page ?? 1;
      return JObject.FromObject(new ServiceScheduleViewPagingEnvelope {
        Result = rows.Skip((page - 1) * size).Take(size).ToList(), Page = page, PageSize = size, Pages = (rows.Count + size - 1) / size, Total = rows.Count
      });
    }
  }
}
