// Stand-in for the cloud API: its sign-in, licence and entitlement answers. The users it knows are
// the accounts its store holds (made by the seed verb). It is a licence server that always refuses:
// every session it opens answers that the org's concurrent-user limit is reached
// (LicenseExceeded). Nothing is entitled (unpaid: each product feature answers not entitled) until
// a test's own call puts a UserEntitlementDto in the store.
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
    public bool IsAdmin { get; set; }
  }

  public class SignIn
  {
    private const string ThemesBucket = "ThemeService.Theme";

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
        case "CredentialsService.GetUserViewByEmail":
          var found = AccountOf(call.Text("email"));
          answer = found == null ? null : JObject.FromObject(new UserViewDto { OrgId = found.OrgId, UserName = EntityOf(found.EntityId).Username, IsApproved = true });
          return true;
        case "CredentialsService.ValidateAndSetPassword":
          answer = JObject.FromObject(SetPassword(call.Text("username"), call.Text("password")));
          return true;
        case "UserPermissionsService.IsAdmin":
          answer = new JValue(_store.All(Store.BucketOf(typeof(Account))).Any(a => Values.Same(a["EntityId"], call.Json("entityId")) && (bool)a["IsAdmin"]));
          return true;
        case "UserEntitlementsService.GetEntitlementsView":
          // Unpaid, the org is on the first tier.
          answer = JObject.FromObject(new UserEntitlementsViewDto { ProductTier = ProductTiers.Essentials, Entitlements = ProductFeatures.DescriptionMap.Select(f => Entitlement(f.Key, f.Value)).ToList() });
          return true;
        case "UserEntitlementsService.IsEntitledTo":
          answer = new JValue(IsEntitled(call.Text("featureKey")));
          return true;
        case "UserEntitlementsService.ValidateEntitlement":
          if (!IsEntitled(call.Text("featureKey")))
            throw new ServiceException(nameof(EntitlementException), new EntitlementException(call.Text("orgId"), call.Text("featureKey")).Message);
          return true;
        case "ThemeService.Get":
          // The org's theme, as the seed made it; the program asks as its sign-in ends, with no
          // token and the org it knew before (none at its start): then the one the seed made.
          answer = _store.All(ThemesBucket).FirstOrDefault(t => Values.Same(t["OrgId"], call.OrgId)) ?? _store.All(ThemesBucket).FirstOrDefault();
          return true;
      }
      return false;
    }

    private Account AccountOf(string email) =>
      _store.All(Store.BucketOf(typeof(Account))).Select(a => a.ToObject<Account>())
        .FirstOrDefault(a => string.Equals(a.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

    private EntityDto EntityOf(Guid id) =>
      _store.All(Store.BucketOf(typeof(EntityDto))).Select(e => e.ToObject<EntityDto>()).FirstOrDefault(e => e.Id == id) ?? new EntityDto();

    private SessionAuthDto CreateSession(SessionCredentialsDto credentials)
    {
      var account = AccountOf(credentials.Email);
      // A wrong password: the user is found and refused with no message of the server's, so the
      // program says it in its own words.
      if (account == null || Hash(account.Salt, credentials.Password) != account.PasswordHash)
        return new SessionAuthDto { Found = account != null };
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
      var entity = EntityOf(userId);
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

    private bool IsEntitled(string featureKey) => Entitlement(featureKey, null).Entitled;

    /// <summary>The entitlement a test's own call stored for the feature, else unpaid: not entitled.</summary>
    private UserEntitlementDto Entitlement(string featureKey, string description) =>
      _store.All(Store.BucketOf(typeof(UserEntitlementDto))).Select(e => e.ToObject<UserEntitlementDto>()).FirstOrDefault(e => e.Key == featureKey)
        ?? new UserEntitlementDto { Key = featureKey, Description = description, Entitled = false };

    /// <summary>
    /// ValidateAndSetPassword: a password of the org's minimum length (8 unless its settings say
    /// otherwise) becomes the one the user's next sign-in takes.
    /// </summary>
    private PasswordValidationDto SetPassword(string username, string password)
    {
      var entity = _store.All(Store.BucketOf(typeof(EntityDto))).Select(e => e.ToObject<EntityDto>())
        .FirstOrDefault(e => e.IsTWUser && string.Equals(e.Username, username, StringComparison.OrdinalIgnoreCase));
      var account = entity == null ? null : _store.All(Store.BucketOf(typeof(Account))).Select(a => a.ToObject<Account>()).FirstOrDefault(a => a.EntityId == entity.Id);
      if (account == null)
        return new PasswordValidationDto { IsValid = false, Message = $"No user {username}." };
      var settings = _store.All(Store.BucketOf(typeof(OrgSettingDto))).Select(o => o.ToObject<OrgSettingDto>()).FirstOrDefault(o => o.OrgId == account.OrgId);
      var minLength = settings?.MinPasswordLength ?? 8;
      if ((password ?? "").Length < minLength)
        return new PasswordValidationDto { IsValid = false, Message = $"Password must be at least {minLength} characters." };
      account.Salt = Guid.NewGuid().ToString("N");
      account.PasswordHash = Hash(account.Salt, password);
      _store.Save(typeof(Account), JObject.FromObject(account));
      return new PasswordValidationDto { IsValid = true };
    }

    /// <summary>
    /// The seed verb: makes a production org (not a sandbox, which the program entitles to every
    /// feature; its id: at most 5 letters and digits of its name, as the program's schemas hold it)
    /// with its settings, root stockpoint, a stockpoint under it, a role
    /// with every right the program checks, its reference lists and report list, and a user (an
    /// employee of that stockpoint, in that role, no admin) who signs in with this email and
    /// password; with adminEmail, beside it an admin who signs in with that email and the same
    /// password.
    /// </summary>
    public void Seed(string orgName, string email, string password, string firstName, string lastName, string adminEmail = null)
    {
      lock (_store.Lock) {
        foreach (var taken in new[] { email, adminEmail }.Where(e => e != null && AccountOf(e) != null))
          throw new InvalidOperationException($"A user with the email {taken} exists already.");
        var orgId = new string(orgName.ToLowerInvariant().Where(char.IsLetterOrDigit).Take(5).ToArray());
        if (orgId.Length == 0 || _store.All(Store.BucketOf(typeof(GARMEVIO.Orgs.Contracts.Org))).Any(o => (string)o["OrgId"] == orgId))
          orgId = Guid.NewGuid().ToString("N").Substring(0, 5);
        var now = DateTime.UtcNow;
        _store.Save(typeof(GARMEVIO.Orgs.Contracts.Org), JObject.FromObject(new GARMEVIO.Orgs.Contracts.Org { OrgId = orgId, Name = orgName, IsProduction = true, CreatedOn = now }));
        _store.Save(typeof(OrgSettingDto), JObject.FromObject(new OrgSettingDto { OrgId = orgId, CreatedOn = now, ModifiedOn = now }));
        var root = Entity(orgId, "L", "ROOT", orgName, null, now);
        var stockpoint = Entity(orgId, "L", "MAIN", "Main", root.Id, now);
        foreach (var entity in new[] { root, stockpoint })
          _store.Save(typeof(EntityDto), JObject.FromObject(entity));
        // No org is branded here: the default palette (an empty base colour); the home page is the stand-in's own address.
        var plain = System.Drawing.Color.Empty;
        var theme = JObject.FromObject(new Theme {
          DesktopTitleBarProductDescription = "ValvoTo", ColorPalette = new ColorPalette(plain, plain, plain, plain),
          DesktopHomepageUrl = $"http://{Environment.MachineName}:{Environment.GetEnvironmentVariable("CLOUDAPI_PORT") ?? "3000"}/home"
        });
        theme["OrgId"] = orgId;
        _store.Save(ThemesBucket, new[] { "OrgId" }, theme);
        Rules.SeedReferenceData(_store);
        Rules.SeedReports(_store);
        var roleId = Rules.SeedRole(_store, orgId);
        User(orgId, stockpoint, email, password, firstName, lastName, false, roleId, now);
        if (adminEmail != null)
          User(orgId, stockpoint, adminEmail, password, "Admin", lastName, true, roleId, now);
      }
    }

    private void User(string orgId, EntityDto stockpoint, string email, string password, string firstName, string lastName, bool isAdmin, Guid roleId, DateTime now)
    {
      var user = Entity(orgId, "E", email, (firstName + " " + lastName).Trim(), stockpoint.Id, now);
      user.IsStockpoint = false;
      user.StockpointId = stockpoint.Id;
      user.FirstName = firstName;
      user.LastName = lastName;
      user.Email = email;
      user.Username = email;
      user.IsTWUser = true;
      user.IsCloudUser = true;
      _store.Save(typeof(EntityDto), JObject.FromObject(user));
      _store.Save(typeof(User), JObject.FromObject(new User { OrgId = orgId, UserAccountId = email, EntityId = user.Id, StockpointId = stockpoint.Id, Email = email }));
      _store.Save(typeof(UserRoleDto), JObject.FromObject(new UserRoleDto { RecordId = Guid.NewGuid(), UserId = user.Id, RoleId = roleId }));
      var salt = Guid.NewGuid().ToString("N");
      _store.Save(typeof(Account), JObject.FromObject(new Account { Email = email, Salt = salt, PasswordHash = Hash(salt, password), EntityId = user.Id, OrgId = orgId, IsAdmin = isAdmin }));
    }

    private static EntityDto Entity(string orgId, string type, string number, string description, Guid? parentId, DateTime now)
    {
      var id = Guid.NewGuid();
      return new EntityDto {
        Id = id, OrgId = orgId, EntityType = type, Number = number, Description = description, IsStockpoint = true,
        ParentId = parentId, StockpointId = id, IsVisible = true, IsCloudUser = false, CreatedOn = now, ModifiedOn = now, CreatedBy = "seed", ModifiedBy = "seed"
      };
    }

    private static string Hash(string salt, string password)
    {
      using (var sha = SHA256.Create())
        return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + password)).Select(b => b.ToString("x2")));
    }
  }
}
