// Stand-in for the cloud API: the reference lists every org has from its first day, which the
// program looks up by name: service request statuses (ServiceRequestStatusesView, WorkOrder),
// pick ticket statuses (the names of the pick ticket's states), priority levels (PriorityLevel),
// template types, and the reasons a tool is retired for (no screen of the program makes them).
// Ids are the contracts' enum values; the states the enums leave out take the gaps (Done Picking
// 6, Incomplete 8), as PurchaseOrderStatus numbers the same states.
using System.Linq;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Service.Contracts.DataSets;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>The reference lists, once per store.</summary>
    public static void SeedReferenceData(Store store)
    {
      if (store.All(Store.BucketOf(typeof(PriorityLevelDto))).Count > 0)
        return;
      var requests = new dsServiceRequestStatusesView();
      foreach (var status in new[] { "1 Open 0", "2 Closed 0", "3 Pending 1", "4 In Progress 1", "5 Complete 2", "6 Partial 2", "7 Cancelled 2", "8 None 0", "9 Template 8" })
        AddStatus(status, (id, name, parentId, parentName) => requests.ServiceRequestStatusesView.AddServiceRequestStatusesViewRow(id, name, parentId, parentName));
      store.Merge(requests.DataSetName, requests);
      foreach (var status in new[] { "1 Open 0", "2 Closed 0", "3 Draft 1", "4 Ready to Pick 1", "5 In Progress 1", "6 Done Picking 1", "7 Complete 2", "8 Incomplete 2", "9 Cancelled 2", "10 Requested 1" })
        AddStatus(status, (id, name, parentId, parentName) => store.Save(typeof(PickTicketFullStatus),
          JObject.FromObject(new PickTicketFullStatus { StatusId = (PickTicketStatus)id, Name = name, ParentId = parentId, ParentName = parentName })));
      foreach (var level in new[] { PriorityLevel.Low, PriorityLevel.Normal, PriorityLevel.High })
        store.Save(typeof(PriorityLevelDto), JObject.FromObject(new PriorityLevelDto { PriorityLevelId = (byte)level, Name = level.ToString() }));
      foreach (var reason in new[] { "Lost", "Stolen", "Broken", "Worn Out", "Sold" })
        store.Save(typeof(GARMEVIO.Stock.Contracts.RetirementType), JObject.FromObject(new GARMEVIO.Stock.Contracts.RetirementType { RetirementTypeId = System.Guid.NewGuid(), Description = reason }));
      store.Save(typeof(TemplateTypeDto), JObject.FromObject(new TemplateTypeDto { Id = System.Guid.NewGuid(), Description = "Pick Ticket", ShortDescription = "PT" }));
      store.Save(typeof(TemplateTypeDto), JObject.FromObject(new TemplateTypeDto { Id = System.Guid.NewGuid(), Description = "Purchase Order", ShortDescription = "PO" }));
    }

    /// <summary>"id name… parentId": the status with the name of its parent (0: none, no name: the browsers' "All" lists the statuses that have one).</summary>
    private static void AddStatus(string status, System.Action<byte, string, byte, string> add)
    {
      var words = status.Split(' ');
      var parentId = byte.Parse(words.Last());
      var parent = new[] { null, "Open", "Closed", "", "", "", "", "", "None" }[parentId];
      add(byte.Parse(words[0]), string.Join(" ", words.Skip(1).Take(words.Length - 2)), parentId, parent);
    }
  }
}
