// Stand-in for the cloud API: its sign-in, licence and entitlement answers. The users it knows are
// the accounts its store holds (made by the seed verb). It is a licence server that always refuses:
// every session it opens answers that the org's concurrent-user limit is reached
// (LicenseExceeded). Nothing is entitled until a test's own call puts a UserEntitlementDto in the
// store.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using GARMEVIO.Dto;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Users.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  /// <summary>A user the stand-in can sign in: its email, salted password hash, employee and org.</summary>
  public class Account
  {
    public string Email { get; set; }
    public string Salt { get; set; }
    public string PasswordHash { get; set; }
    public Guid EntityId { get; set; }
    public string OrgId { get; set; }
  }

  public class SignIn
  {
    private readonly Store _store;

    public SignIn(Store store)
    {
      _store = store;
    }

    public JObject SessionOf(string token) =>
      token == null ? null : _store.All(Store.BucketOf(typeof(SessionDto))).FirstOrDefault(s => (string)s["Token"] == token && !(bool)s["Deleted"]);

    public JObject SessionById(JToken sessionId) =>
      Values.IsNull(sessionId) ? null : _store.All(Store.BucketOf(typeof(SessionDto))).FirstOrDefault(s => Values.Same(s["SessionId"], sessionId) && !(bool)s["Deleted"]);

    public bool Answers(Call call, out object answer)
    {
      answer = null;
      var command = call.Op.Service + "." + call.Op.Command;
      switch (command) {
        case "SessionsService.CreateSessionResult":
          answer = JObject.FromObject(CreateSession(call.Json("credentials")?.ToObject<SessionCredentialsDto>() ?? new SessionCredentialsDto()));
          return true;
        case var other when other.StartsWith("SessionsService.CreateSession"):
          // Sign-in by JWT, API key or one-time token: no such user here.
          answer = call.Op.ReplyType == typeof(SessionAuthDto) ? JObject.FromObject(new SessionAuthDto { Found = false, Message = "No user for these credentials." }) : null;
          return true;
        case "SessionsService.Self":
          answer = Self(call);
          return true;
        case "EntitiesService.GetRootStockpoint":
          var root = RootStockpoint(call.OrgId ?? call.Text("orgId"));
          answer = root == null ? null : JObject.FromObject(new KeyValue(root.Description, root.Id));
          return true;
        case "EntitiesService.GetRootStockpointDto":
          var rootDto = RootStockpoint(call.OrgId ?? call.Text("orgId"));
          answer = rootDto == null ? null : JObject.FromObject(rootDto);
          return true;
        case "UserEntitlementsService.IsEntitledTo":
          answer = new JValue(IsEntitled(call.Text("featureKey")));
          return true;
        case "UserEntitlementsService.ValidateEntitlement":
          if (!IsEntitled(call.Text("featureKey")))
            throw new ServiceException(nameof(EntitlementException), new EntitlementException(call.Text("orgId"), call.Text("featureKey")).Message);
          return true;
        case "ThemeService.Get":
          // No org is branded here: the signed-in user's theme is the default palette (an empty base colour).
          var plain = System.Drawing.Color.Empty;
          answer = JObject.FromObject(new Theme { ColorPalette = new ColorPalette(plain, plain, plain, plain) });
          return true;
      }
      return false;
    }

    private SessionAuthDto CreateSession(SessionCredentialsDto credentials)
    {
      var account = _store.All(Store.BucketOf(typeof(Account))).Select(a => a.ToObject<Account>())
        .FirstOrDefault(a => string.Equals(a.Email, credentials.Email?.Trim(), StringComparison.OrdinalIgnoreCase));
      if (account == null)
        return new SessionAuthDto { Found = false, Message = "No user with that email." };
      if (Hash(account.Salt, credentials.Password) != account.PasswordHash)
        return new SessionAuthDto { Found = true, Message = "The email or password is incorrect." };
      var session = new SessionDto {
        SessionId = Guid.NewGuid(),
        Token = Guid.NewGuid().ToString("N"),
        UserId = account.EntityId,
        OrgId = account.OrgId,
        AccessKey = credentials.AccessKey,
        DeviceId = credentials.DeviceId?.ToString(),
        SourceId = credentials.SourceId,
        ResourceName = credentials.ResourceName,
        ResourceDescription = credentials.ResourceDescription,
        LicenseType = credentials.LicenseType,
        TimeOffset = credentials.TimeOffset,
        AppVersion = credentials.AppVersion,
        OsVersion = credentials.OsVersion,
        FrameworkVersion = credentials.FrameworkVersion,
        OsBitness = credentials.OsBitness,
        AppBitness = credentials.AppBitness,
        GrantedOn = DateTime.UtcNow,
        LastVerified = DateTime.UtcNow
      };
      _store.Save(typeof(SessionDto), JObject.FromObject(session));
      return new SessionAuthDto {
        Found = true,
        Session = session,
        LicenseExceeded = true,
        Message = "The number of concurrent users for this organization is at the licensed limit."
      };
    }

    private JToken Self(Call call)
    {
      var session = call.Session;
      if (session == null)
        throw new ServiceException(nameof(InvalidSessionException), "The session is not valid.");
      var userId = session["UserId"].ToObject<Guid>();
      var entity = _store.All(Store.BucketOf(typeof(EntityDto))).Select(e => e.ToObject<EntityDto>()).FirstOrDefault(e => e.Id == userId) ?? new EntityDto();
      return JObject.FromObject(new SelfDto {
        OrgId = (string)session["OrgId"],
        Email = entity.Email,
        EntityId = userId,
        FirstName = entity.FirstName,
        LastName = entity.LastName,
        UserName = entity.Username,
        UserId = userId,
        AssignedToId = entity.ParentId ?? Guid.Empty,
        SessionId = session["SessionId"].ToObject<Guid>()
      });
    }

    private EntityDto RootStockpoint(string orgId) =>
      _store.All(Store.BucketOf(typeof(EntityDto))).Select(e => e.ToObject<EntityDto>())
        .FirstOrDefault(e => e.OrgId == orgId && e.IsStockpoint && e.ParentId == null);

    private bool IsEntitled(string featureKey) =>
      _store.All(Store.BucketOf(typeof(UserEntitlementDto))).Any(e => (string)e["Key"] == featureKey && (bool)e["Entitled"]);

    /// <summary>
    /// The seed verb: makes an org with its root stockpoint, a stockpoint under it and a user
    /// (an employee of that stockpoint) who signs in with this email and password.
    /// </summary>
    public void Seed(string orgName, string email, string password, string firstName, string lastName)
    {
      lock (_store.Lock) {
        if (_store.All(Store.BucketOf(typeof(Account))).Any(a => string.Equals((string)a["Email"], email, StringComparison.OrdinalIgnoreCase)))
          throw new InvalidOperationException($"A user with the email {email} exists already.");
        var orgId = new string(orgName.ToLowerInvariant().Where(char.IsLetterOrDigit).ToArray());
        if (orgId.Length == 0 || _store.All(Store.BucketOf(typeof(GARMEVIO.Orgs.Contracts.Org))).Any(o => (string)o["OrgId"] == orgId))
          orgId += Guid.NewGuid().ToString("N").Substring(0, 6);
        var now = DateTime.UtcNow;
        _store.Save(typeof(GARMEVIO.Orgs.Contracts.Org), JObject.FromObject(new GARMEVIO.Orgs.Contracts.Org { OrgId = orgId, Name = orgName, CreatedOn = now }));
        var root = Entity(orgId, "L", "ROOT", orgName, null, now);
        var stockpoint = Entity(orgId, "L", "MAIN", "Main", root.Id, now);
        var user = Entity(orgId, "E", email, (firstName + " " + lastName).Trim(), stockpoint.Id, now);
        user.IsStockpoint = false;
        user.StockpointId = stockpoint.Id;
        user.FirstName = firstName;
        user.LastName = lastName;
        user.Email = email;
        user.Username = email;
        user.IsTWUser = true;
        user.IsCloudUser = true;
        foreach (var entity in new[] { root, stockpoint, user })
          _store.Save(typeof(EntityDto), JObject.FromObject(entity));
        _store.Save(typeof(User), JObject.FromObject(new User { OrgId = orgId, UserAccountId = email, EntityId = user.Id, StockpointId = stockpoint.Id, Email = email }));
        var salt = Guid.NewGuid().ToString("N");
        _store.Save(typeof(Account), JObject.FromObject(new Account { Email = email, Salt = salt, PasswordHash = Hash(salt, password), EntityId = user.Id, OrgId = orgId }));
      }
    }

    private static EntityDto Entity(string orgId, string type, string number, string description, Guid? parentId, DateTime now)
    {
      var id = Guid.NewGuid();
      return new EntityDto {
        Id = id, OrgId = orgId, EntityType = type, Number = number, Description = description, IsStockpoint = true,
        ParentId = parentId, StockpointId = id, IsVisible = true, CreatedOn = now, ModifiedOn = now, CreatedBy = "seed", ModifiedBy = "seed"
      };
    }

    private static string Hash(string salt, string password)
    {
      using (var sha = SHA256.Create())
        return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + password)).Select(b => b.ToString("x2")));
    }
  }
}
