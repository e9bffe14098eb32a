// Stand-in for the cloud API: the org's number sequences, one per kind of number (NumberType). The
// store keeps each as a NumberDto (Number: the last number drawn) with its org beside it; a draw
// (NumbersService.GetNextNumber, NextNumberService.GetNextNumber) answers the one after it and
// keeps that; the numbering screen reads them all (GetNumbersView) and sets them (UpdateNumbers).
using System;
using System.Data;
using System.Linq;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Numbering.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    private const string Sequences = "NumbersService.Sequence";

    private JObject Sequence(string orgId, int type) =>
      Store.All(Sequences).FirstOrDefault(s => Values.Same(s["OrgId"], orgId) && (int)s["NumberType"] == type)
      ?? JObject.FromObject(new NumberDto { RecordId = Guid.NewGuid(), NumberType = type });

    private void Keep(string orgId, JObject sequence)
    {
      sequence["OrgId"] = orgId;
      Store.Save(Sequences, new[] { "OrgId", "NumberType" }, sequence);
    }

    private int Draw(Call call, string typeKey)
    {
      var sequence = Sequence(call.OrgId, call.Json(typeKey).ToObject<int>());
      sequence["Number"] = (int)sequence["Number"] + 1;
      Keep(call.OrgId, sequence);
      return (int)sequence["Number"];
    }

    [Answers("NumbersService.GetNextNumber")]
    private object GetNextNumber(Call call) => new JValue(Draw(call, "type"));

    [Answers("NextNumberService.GetNextNumber")]
    [Answers("NextNumberService.GetNextSystemNumber")]
    private object GetNextSystemNumber(Call call) =>
      JObject.FromObject(new NextNumberDto { Source = NumberSource.System, Type = call.Json("numberType").ToObject<NumberType>(), Number = Draw(call, "numberType").ToString() });

    /// <summary>A row for every kind of number, with the org's last number drawn and its range.</summary>
    [Answers("NumbersService.GetNumbersView")]
    private object GetNumbersView(Call call)
    {
      var view = (DataSet)Activator.CreateInstance(call.Op.ReplyType);
      var table = view.Tables["NumbersView"];
      foreach (int type in Enum.GetValues(typeof(NumberType))) {
        var sequence = Sequence(call.OrgId, type).ToObject<NumberDto>();
        table.Rows.Add(sequence.RecordId, type, sequence.Number, sequence.Range);
      }
      view.AcceptChanges();
      return JToken.FromObject(view);
    }

    [Answers("NumbersService.UpdateNumbers")]
    private object UpdateNumbers(Call call)
    {
      foreach (var number in call.Json("numbers").ToObject<NumberDto[]>()) {
        var sequence = Sequence(call.OrgId, number.NumberType);
        sequence["Number"] = number.Number;
        sequence["Range"] = number.Range;
        Keep(call.OrgId, sequence);
      }
      return null;
    }
  }
}
