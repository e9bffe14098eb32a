// Stand-in for the cloud API: the org's flags. FlagsService.SetFlag(orgId, sourceId, flagName,
// flagDescription, flagDefaultValue, orgFlagValue) is kept by the plain rules (bucket
// FlagsService.Flag); the reads answer the org's value of each flag as SetFlag stored it, else
// the flag's default, else the default the caller passes.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>The org's flags: name and value as text ("true", "false").</summary>
    private Dictionary<string, string> Flags(string orgId) =>
      Store.All("FlagsService.Flag").Where(f => Values.Same(f["orgId"], orgId))
        .GroupBy(f => Values.Text(f["flagName"])).Where(g => g.Key != null)
        .ToDictionary(g => g.Key, g => Values.Text(g.Last()["orgFlagValue"] ?? g.Last()["flagDefaultValue"])?.ToLowerInvariant());

    private JToken Flag(Call call, string nameKey)
    {
      Flags(call.OrgId).TryGetValue(call.Text(nameKey) ?? "", out var value);
      if (call.Op.ReplyType == typeof(string))
        return value;
      return bool.TryParse(value, out var set) ? set : call.Json("dfault") ?? false;
    }

    [Answers("FlagsService.GetFlagValues")]
    private object GetFlagValues(Call call) => JObject.FromObject(Flags(call.OrgId));

    [Answers("FlagsService.GetFlags")]
    private object GetFlags(Call call) =>
      JObject.FromObject(Flags(call.OrgId).Where(f => bool.TryParse(f.Value, out _)).ToDictionary(f => f.Key, f => bool.Parse(f.Value)));

    [Answers("FlagsService.GetFlag")]
    [Answers("FlagsService.GetFlagBool")]
    [Answers("FlagsService.GetFlagValue")]
    private object GetFlag(Call call) => Flag(call, "flagName");
  }
}
