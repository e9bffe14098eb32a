// Stand-in for the cloud API: transfers. Process keeps the transfer's header (HeaderDto) and its
// lines (LineDto) and moves each line's quantity from its key to the same item's key at the place
// it goes to, by the stand-in's own InventoryTransactionService/StampTransaction (the quantity of
// a key is what its transactions stamp). The transfer browser, the header and the lines read
// those records back, with the names of the places and people they point at. A line that carries
// a pick's id (PickTicketPickedId) records the transfer on that pick (PickedDto.TransferId).
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PickedDto = GARMEVIO.Pick.Contracts.PickedDto;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>Sends a command to the stand-in itself, as the caller of this one (its session).</summary>
    private JToken Send(Call call, string service, string command, object arguments) =>
      Dispatcher.Handle(service, command, JObject.FromObject(arguments).Properties().ToDictionary(p => p.Name, p => JsonConvert.SerializeObject(p.Value)),
        Values.Text(call.Session?["Token"])) as JToken;

    /// <summary>Stamps a quantity on an inventory key (added or taken away), as the client's StampTransaction does.</summary>
    private void Stamp(Call call, InventoryKeyDto key, int quantity, Guid transactionId, InventoryTransactionType type) =>
      Send(call, "InventoryTransactionService", "StampTransaction", new {
        orgId = call.OrgId, createdOn = DateTime.Now, key = new InventoryKey(key.EntityId, key.ItemId, key.OwnerId, key.PersonalIssue, key.StatusCodeId, key.KitId),
        quantity, transactionId, type, transactionRowId = Guid.NewGuid()
      });

    /// <summary>
    /// Process(orgId, header, lines) and ProcessTransfer(p, header, lines): the transfer is kept,
    /// and each line's quantity leaves its key for the key of the place it goes to (owned there
    /// when that place is a stockpoint, out of its kit when broken from it); the pick a line names
    /// is marked moved by this transfer.
    /// </summary>
    [Answers("TransfersService.Process")]
    [Answers("TransfersService.ProcessTransfer")]
    private JToken ProcessTransfer(Call call)
    {
      var header = call.Json("header").ToObject<HeaderDto>();
      header.OrgId = header.OrgId ?? call.OrgId;
      call.OrgId = header.OrgId;
      Store.Save(typeof(HeaderDto), JObject.FromObject(header));
      var to = Filled(new dsEntityView().TWEntities, typeof(EntityDto)).Rows.Find(header.ToId);
      foreach (var line in call.Json("lines").ToObject<List<LineViewDto>>()) {
        line.TransferId = header.Id;
        line.OrgId = line.OrgId ?? header.OrgId;
        Store.Save(typeof(LineDto), JObject.FromObject(line));
        if (line.PickTicketPickedId is Guid picked && All<PickedDto>().Any(p => Values.Same(p["Id"], picked)))
          Store.Save(typeof(PickedDto), new JObject { ["Id"] = picked, ["TransferId"] = header.Id });
        var from = line.FromKey;
        var moved = new InventoryKeyDto {
          EntityId = header.ToId, ItemId = from.ItemId, OwnerId = to?["stockpoint"] is bool stockpoint && stockpoint ? header.ToId : from.OwnerId,
          PersonalIssue = line.ToPersonalIssue, StatusCodeId = line.ToStatusCodeId, KitId = line.BreakFromKit ? null : from.KitId
        };
        Stamp(call, from, -line.Quantity, header.Id, InventoryTransactionType.Transfer);
        Stamp(call, moved, line.Quantity, header.Id, InventoryTransactionType.Transfer);
      }
      return null;
    }

    /// <summary>
    /// GetTransferBrowsers(orgId, fromNumber, toNumber, fromId, toId, byId, from, to,
    /// includeDeleted): the org's transfers that pass each filter given, with the names of their
    /// places and of who assigned them.
    /// </summary>
    [Answers("TransfersService.GetTransferBrowsers")]
    private JToken TransferBrowser(Call call)
    {
      bool Is(JToken value, string key) => Values.IsNull(call.Json(key)) || Values.Same(value, call.Json(key));
      return new JArray(All<HeaderDto>().Select(h => h.ToObject<HeaderDto>())
        .Where(h => h.OrgId == call.Text("orgId") && Is(h.FromId, "fromId") && Is(h.ToId, "toId") && Is(h.AssignedById, "byId")
          && Between(h.AssignmentDate, call.Json("from"), call.Json("to")) && (!h.Deleted || call.Json("includeDeleted")?.Value<bool>() == true))
        .OrderByDescending(h => h.CreatedOn)
        .Select(h => JObject.FromObject(new TransferBrowser {
          TransferId = h.Id, OrganizationId = h.OrgId, StockpointId = h.StockpointId, TransferNumber = h.Number, DocNumber = h.DocumentNumber,
          TwEntityIdFrom = h.FromId, TwEntityFrom = NameOf(h.FromId), TwEntityIdTo = h.ToId, TwEntityTo = NameOf(h.ToId),
          AssignedById = h.AssignedById, AssignedBy = NameOf(h.AssignedById), AssignmentDate = h.AssignmentDate,
          DeliveredBy = NameOf(h.DeliveredById), Deleted = h.Deleted, CreatedOn = h.CreatedOn
        })));
    }

    /// <summary>GetTransferHeader(orgId, transferId), GetTransferHeaders(orgId, transferIds).</summary>
    [Answers("TransfersService.GetTransferHeader")]
    [Answers("TransfersService.GetTransferHeaders")]
    private JToken TransferHeaders(Call call)
    {
      var ids = call.Json("transferIds") as JArray ?? new JArray(call.Json("transferId"));
      var headers = All<HeaderDto>().Where(h => ids.Any(id => Values.Same(h["Id"], id)));
      return call.Op.Command == "GetTransferHeaders" ? new JArray(headers) : headers.FirstOrDefault();
    }

    /// <summary>GetTransferLinesByTransaction(orgId, transactionId): the lines of that transfer.</summary>
    [Answers("TransfersService.GetTransferLinesByTransaction")]
    private JToken TransferLines(Call call) =>
      new JArray(All<LineDto>().Where(l => Values.Same(l["TransferId"], call.Json("transactionId"))));

    /// <summary>GetTransferId(orgId, lineId): the transfer the line is on.</summary>
    [Answers("TransfersService.GetTransferId")]
    private JToken TransferOfLine(Call call) =>
      All<LineDto>().FirstOrDefault(l => Values.Same(l["Id"], call.Json("lineId")))?["TransferId"] ?? JToken.FromObject(Guid.Empty);
  }
}
