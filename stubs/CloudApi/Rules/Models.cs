// Stand-in for the cloud API: tool and material models. The model record saves a change set of
// MastersEntity rows (ModelsService/UpdateChangeSet); the store keeps each as a ModelDto (its Id
// is its MasterId), and the model reads answer those with the names that the org's lists give
// their description, category and manufacturer (as Manufacturer and ManufacturerDescription).
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Library.Entities;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    [Answers("ModelsService.UpdateChangeSet")]
    private JToken UpdateModels(Call call)
    {
      var changes = call.Json("changeSet").ToObject<ChangeSet<MastersEntity>>();
      foreach (var master in changes.Inserts.Concat(changes.Updates))
        Store.Save(typeof(ModelDto), JObject.FromObject(Named(new ModelDto {
          Id = master.MasterId, MasterId = master.MasterId, Number = master.MasterNumber, OrgId = master.OrganizationId ?? call.Text("orgId"),
          ItemType = string.IsNullOrEmpty(master.ItemType) ? ' ' : master.ItemType[0], ItemTypeId = master.ItemTypeId ?? 0,
          DescriptionId = master.DescriptionId, CategoryId = master.CategoryId, ManufacturerId = master.ManufacturerId,
          ManufacturerDescription = master.ManufacturerDescription, CatalogNumber = master.ManufacturerPartNumber, Model = master.Model,
          Upc = master.Upc, Specifications = master.Specifications, Cost = master.Cost, CostDate = master.CostDate, Msrp = master.Msrp,
          MsrpDate = master.MsrpDate, DefaultClassId = master.DefaultClassId, DefaultCertificationId = master.DefaultCertificationId,
          UnitOfMeasureId = master.UomId, CreatedById = master.CreatedById, CreatedBy = master.CreatedBy, CreatedOn = master.CreatedOn ?? DateTime.UtcNow,
          ModifiedById = master.ModifiedById, ModifiedBy = master.ModifiedBy, ModifiedOn = master.ModifiedOn ?? DateTime.UtcNow,
          DataSourceId = master.DataSourceId, VendorId = master.VendorId, IsDeleted = master.Deleted, IsInactive = master.Inactive,
          IsDoNotBill = master.IsDoNotBill, ReplacementCost = master.ReplacementCost, ModelYear = master.ModelYear
        })));
      foreach (var master in changes.Deletes)
        Store.Remove(Store.BucketOf(typeof(ModelDto)), r => Values.Same(r["Id"], master.MasterId.ToString()));
      return null;
    }

    /// <summary>
    /// The models the plain rules find by the call's ids and values, of the kind asked for
    /// (tools: all but materials), deleted ones left out where asked, each with its names.
    /// </summary>
    [Answers("ModelsService.FindAll"), Answers("ModelsService.GetAll"), Answers("ModelsService.GetModels"), Answers("ModelsService.GetModel")]
    private JToken ReadModels(Call call)
    {
      var found = Dispatcher.ReadJson(call, call.Op.ReplyType);
      if (!(found is JArray list))
        return Values.IsNull(found) ? found : JObject.FromObject(Named(found.ToObject<ModelDto>()));
      var kind = call.Json("kind")?.ToObject<AssetKind?>();
      var excludeDeleted = call.Json("excludeDeleted")?.ToObject<bool?>() ?? false;
      return new JArray(list.Select(m => Named(m.ToObject<ModelDto>()))
        .Where(m => kind == null || kind == AssetKind.All || (kind == AssetKind.Materials) == (m.ItemType == 'M'))
        .Where(m => !excludeDeleted || !m.IsDeleted)
        .Select(JObject.FromObject));
    }

    /// <summary>
    /// FindTemplates(orgId, page, pageSize, search): the org's models (deleted ones left out) whose
    /// number holds the search text, all with none, by number, the page asked for.
    /// </summary>
    [Answers("ModelsService.FindTemplates")]
    private JToken FindTemplates(Call call)
    {
      var pageSize = call.Json("pageSize").ToObject<int>();
      return new JArray(All<ModelDto>().Select(m => m.ToObject<ModelDto>())
        .Where(m => m.OrgId == call.OrgId && !m.IsDeleted && (m.Number ?? "").IndexOf(call.Text("search") ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
        .OrderBy(m => m.Number).Skip((call.Json("page").ToObject<int>() - 1) * pageSize).Take(pageSize).Select(m => JObject.FromObject(Named(m))));
    }

    [Answers("ModelsService.GetModelItemType")]
    private JToken ModelItemType(Call call) =>
      Store.All(Store.BucketOf(typeof(ModelDto))).Where(m => Values.Same(m["Id"], call.Json("masterId"))).Select(m => m["ItemType"]).FirstOrDefault();

    /// <summary>
    /// The org's descriptions, those its editors and records saved (rows of the Descriptions
    /// table, DescriptionDto records), by text and ids where asked.
    /// </summary>
    [Answers("DescriptionsService.Get")]
    private JToken Descriptions(Call call)
    {
      var ids = call.Json("ids")?.ToObject<List<Guid>>() ?? (call.Json("descriptionId") == null ? null : new List<Guid> { call.Json("descriptionId").ToObject<Guid>() });
      var text = call.Text("desc");
      var excludeDeleted = call.Json("excludeDeleted")?.ToObject<bool>() ?? false;
      return new JArray(Filled(new GARMEVIO.Enterprise.Models.GenDataSets.Client.dsDescription().Descriptions, typeof(DescriptionDto)).Rows.Cast<System.Data.DataRow>()
        .Where(r => Values.Same(r["orgId"] as string, call.Text("orgId") ?? call.OrgId) && !(excludeDeleted && r["deleted"] is bool deleted && deleted))
        .Where(r => (ids == null || ids.Contains((Guid)r["descriptionId"])) && (text == null || Equals(r["description"], text)))
        .Select(r => JObject.FromObject(new DescriptionDto {
          Id = (Guid)r["descriptionId"], OrgId = r["orgId"] as string, Description = r["description"] as string, Type = r["type"] as string,
          CreatedOn = r["createdOn"] as DateTime? ?? default(DateTime), ModifiedOn = r["modifiedOn"] as DateTime? ?? default(DateTime)
        })));
    }

    [Answers("DescriptionsService.GetDescription")]
    private JToken DescriptionText(Call call) =>
      Descriptions(call).FirstOrDefault(d => Values.Same(d["Id"], call.Json("descriptionId")))?["Description"] ?? JValue.CreateNull();

    /// <summary>The model with the names of its description, category and manufacturer.</summary>
    private ModelDto Named(ModelDto model)
    {
      model.Description = ListName(model.OrgId, model.DescriptionId, model.ItemType == 'M' ? ListTypes.DescriptionMaterials : ListTypes.DescriptionTools) ?? model.Description;
      model.Category = ListName(model.OrgId, model.CategoryId, ListTypes.CategoryAll) ?? model.Category;
      var manufacturer = ListName(model.OrgId, model.ManufacturerId, ListTypes.Manufacturer);
      model.Manufacturer = manufacturer ?? model.Manufacturer;
      model.ManufacturerDescription = manufacturer ?? model.ManufacturerDescription;
      return model;
    }
  }
}
