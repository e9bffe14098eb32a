// Stand-in for the cloud API: the org's open sessions (the SessionDto records SignIn opens), as
// Active Sessions lists them, and their end: an ended session is kept, marked Deleted, and its
// token no longer answers. A user's preferences are those saved, else a new set of none.
using System;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    /// <summary>GetActiveSessions(orgId, source): the org's sessions not ended, of that source if one is given.</summary>
    [Answers("SessionsService.GetActiveSessions")]
    private JToken ActiveSessions(Call call)
    {
      var source = call.Json("source");
      var entities = Store.All(Store.BucketOf(typeof(EntityDto))).Select(e => e.ToObject<EntityDto>()).ToList();
      return new JArray(Store.All(Store.BucketOf(typeof(SessionDto))).Select(s => s.ToObject<SessionDto>())
        .Where(s => !s.Deleted && s.OrgId == call.Text("orgId") && (Values.IsNull(source) || Values.Same(source, ((Source)(s.SourceId ?? 0)).ToString()) || Values.Same(source, s.SourceId ?? 0)))
        .Select(s => {
          var user = entities.FirstOrDefault(e => e.Id == s.UserId) ?? new EntityDto();
          return JObject.FromObject(new SessionViewDto {
            SessionId = s.SessionId, OrgId = s.OrgId, UserId = s.UserId, UserEmail = user.Email, UserDescription = user.Description,
            AppVersion = s.AppVersion, OsVersion = s.OsVersion, MachineName = s.ResourceName, GrantedOn = s.GrantedOn, LastVerified = s.LastVerified,
            Source = (Source)(s.SourceId ?? 0), FrameworkVersion = s.FrameworkVersion, OsBitness = s.OsBitness, AppBitness = s.AppBitness
          });
        }));
    }

    /// <summary>Get(principal): the program asks with neither principal nor token, for the user of the latest session opened.</summary>
    [Answers("UserPreferencesService.Get")]
    private JToken UserPreferences(Call call)
    {
      var session = call.Session ?? Store.All(Store.BucketOf(typeof(SessionDto))).Where(s => !(bool)s["Deleted"]).OrderBy(s => (DateTime)s["GrantedOn"]).LastOrDefault();
      call.OrgId = call.OrgId ?? (string)session?["OrgId"];
      return Preferences<UserPreferences>(call, session?["UserId"]);
    }

    [Answers("NotificationsService.GetNotificationPreferences")]
    private JToken NotificationPreferences(Call call) => Preferences<GARMEVIO.Notifications.Contracts.NotificationPreferences>(call, call.Json("userId") ?? call.Session?["UserId"]);

    private JToken Preferences<T>(Call call, JToken userId) where T : new()
    {
      var saved = Store.All(Store.BucketOf(typeof(T))).FirstOrDefault(r => Values.Same(r["UserId"], userId) && OfOrg(call, r));
      if (saved != null)
        return saved;
      var fresh = JObject.FromObject(new T());
      fresh["OrgId"] = call.OrgId ?? call.Text("orgId");
      fresh["UserId"] = userId;
      if (fresh.ContainsKey("RecordId"))
        fresh["RecordId"] = Guid.NewGuid();
      return fresh;
    }

    /// <summary>Delete(sessionId, deletedById), BeginDelete(sessionId): the session ends.</summary>
    [Answers("SessionsService.Delete")]
    [Answers("SessionsService.BeginDelete")]
    private JToken EndSession(Call call)
    {
      var session = Store.All(Store.BucketOf(typeof(SessionDto))).FirstOrDefault(s => Values.Same(s["SessionId"], call.Json("sessionId")));
      if (session != null) {
        session["Deleted"] = true;
        session["DeletedById"] = call.Json("deletedById") ?? JValue.CreateNull();
        Store.Save(typeof(SessionDto), session);
      }
      return null;
    }
  }
}
