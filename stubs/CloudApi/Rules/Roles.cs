// Stand-in for the cloud API: roles and rights. The rights the program checks are its permission
// keys (a control's "sec_AA_BB_CC" tag checks key AA_BB, right CC: 00 view, 01 add, 02 edit,
// 03 delete, 04 execute); each is a RolePermissionDto. A role holds rights through
// RolePermissionXRefDto rows, a user holds roles through UserRoleDto rows.
using System;
using System.Data;
using System.Linq;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Contracts;
using Newtonsoft.Json.Linq;

namespace CloudApi
{
  public partial class Rules
  {
    // Key, module (1 system, 2 tools, 3 materials, 4 pick tickets and transfers, 5 service,
    // 6 purchasing, 7 billing, 8 reports, 9 list maintenance), the rights it has, description.
    private static readonly string[] Permissions = {
      "00_10 2 0123 Tool Models", "00_15 2 0123 Tools", "00_25 3 012 Material Models and Templates", "00_30 3 0123 Materials",
      "00_35 4 034 Transfers", "00_41 2 4 Retire Tools", "00_42 2 04 Reinstate Tools", "00_45 2 0 Lost Tools", "00_46 1 0 Recycle Bin",
      "00_55 3 0 Low Levels", "00_65 2 0123 Kits", "00_75 4 01234 Pick Tickets", "00_80 4 01 Pick Ticket Templates",
      "00_81 4 01234 Count Inventory", "00_96 3 4 Adjust Inventory", "00_97 2 01 Catalog",
      "01_00 5 0 Service Browser", "01_05 5 013 Service Requests", "01_10 5 01234 Work Orders",
      "02_05 6 01 Purchase Order Browser", "02_10 6 0123 Purchase Orders", "02_20 6 04 Receiving", "02_30 6 0 Vendor Pricing",
      "04_05 9 0123 Tool Categories", "04_10 9 0123 Certifications", "04_15 9 0123 Classes", "04_20 9 0123 Cost Centers",
      "04_25 9 0123 Cost Codes", "04_30 9 0123 Customers", "04_40 9 0123 Departments", "04_45 9 0123 Employees",
      "04_50 9 0123 Employee Types", "04_55 9 0123 Locations", "04_60 9 0123 Manufacturers", "04_65 9 0123 Shipping Methods",
      "04_70 9 0123 Status Codes", "04_75 9 0123 Units of Measure", "04_80 9 0123 Vendors", "04_85 9 0123 Contractors",
      "04_90 9 0 Descriptions", "04_91 9 0 Numbering", "04_95 9 04 Data Merge",
      "05_10 8 0 Billing Reports", "05_15 8 0 Consumable Reports", "05_30 8 0 Purchasing Reports", "05_35 8 0 Service Reports",
      "05_40 8 0 Tool Reports", "05_45 8 0 Transfer Reports", "05_50 8 0 Custom Reports", "05_60 8 0 Scheduled Reports",
      "06_05 1 01 Company Defaults", "07_05 1 0 Users", "07_10 1 0123 Roles", "07_20 1 4 Change Password",
      "07_25 1 4 Change Security Question", "07_30 1 0124 Data Loader",
      "08_05 7 0123 Rate Sheets", "08_10 7 02 Cost Center Calendar", "08_15 7 0123 Hourly Billing", "08_20 7 0 Billing Browser",
      "08_25 7 4 Calculate Billing and Invoices", "08_30 7 4 Post Billing", "08_35 7 0123 Misc Charges and Credits",
      "08_40 7 02 Company Calendar", "08_45 7 4 Export Job Cost and Billing", "09_00 5 0 Service Plans"
    };

    /// <summary>
    /// The seed's rights: every permission key the program checks (once per store), and a role of
    /// the org holding each with all its rights. Returns the role's id.
    /// </summary>
    public static Guid SeedRole(Store store, string orgId)
    {
      if (store.All(Store.BucketOf(typeof(RolePermissionDto))).Count == 0) {
        foreach (var permission in Permissions.Select(p => p.Split(new[] { ' ' }, 4))) {
          store.Save(typeof(RolePermissionDto), JObject.FromObject(new RolePermissionDto {
            RecordId = Guid.NewGuid(), PermissionKey = permission[0], ModuleId = byte.Parse(permission[1]), Description = permission[3],
            CanView = permission[2].Contains('0'), CanAdd = permission[2].Contains('1'), CanEdit = permission[2].Contains('2'),
            CanDelete = permission[2].Contains('3'), CanExecute = permission[2].Contains('4')
          }));
        }
      }
      var role = new RoleDto { RoleId = Guid.NewGuid(), OrgId = orgId, Name = "Manager", Description = "Every right" };
      store.Save(typeof(RoleDto), JObject.FromObject(role));
      foreach (var permission in store.All(Store.BucketOf(typeof(RolePermissionDto))).Select(p => p.ToObject<RolePermissionDto>()).ToList())
        Grant(store, role.RoleId, permission);
      return role.RoleId;
    }

    /// <summary>Gives the role every right the permission has.</summary>
    public static void Grant(Store store, Guid roleId, RolePermissionDto permission)
    {
      store.Save(typeof(RolePermissionXRefDto), JObject.FromObject(new RolePermissionXRefDto {
        RecordId = Guid.NewGuid(), RoleId = roleId, PermissionId = permission.RecordId, CanView = permission.CanView, CanAdd = permission.CanAdd,
        CanEdit = permission.CanEdit, CanDelete = permission.CanDelete, CanExecute = permission.CanExecute
      }));
    }

    /// <summary>GetUserPermissions(orgId, userId): the rights of every role the user holds.</summary>
    [Answers("UserPermissionsService.GetUserPermissions")]
    private JToken UserPermissions(Call call)
    {
      var roleIds = Store.All(Store.BucketOf(typeof(UserRoleDto))).Where(r => Values.Same(r["UserId"], call.Json("userId"))).Select(r => r["RoleId"]).ToList();
      var roles = Store.All(Store.BucketOf(typeof(RoleDto))).Select(r => r.ToObject<RoleDto>()).ToList();
      var permissions = Store.All(Store.BucketOf(typeof(RolePermissionDto))).Select(p => p.ToObject<RolePermissionDto>()).ToDictionary(p => p.RecordId);
      // A right names its permission by id (the roles screen saves no key with it).
      return new JArray(Store.All(Store.BucketOf(typeof(RolePermissionXRefDto))).Select(x => x.ToObject<RolePermissionXRefDto>())
        .Where(x => roleIds.Any(id => Values.Same(id, x.RoleId.ToString())) && permissions.ContainsKey(x.PermissionId))
        .Select(x => JObject.FromObject(new UserPermissionDto {
          RecordId = x.RecordId, PermissionId = x.PermissionId, Permission = permissions[x.PermissionId].Description,
          PermissionKey = permissions[x.PermissionId].PermissionKey, ModuleId = permissions[x.PermissionId].ModuleId,
          RoleId = x.RoleId, Role = roles.FirstOrDefault(r => r.RoleId == x.RoleId)?.Name, CanView = x.CanView, CanAdd = x.CanAdd,
          CanEdit = x.CanEdit, CanDelete = x.CanDelete, CanExecute = x.CanExecute
        })));
    }
  
    /// <summary>GetRolePermissionXrefs(roleId, moduleId): the role's rights, of that module's permissions if one is given.</summary>
    [Answers("UserPermissionsService.GetRolePermissionXrefs")]
    private JToken RoleRights(Call call)
    {
      var permissions = Store.All(Store.BucketOf(typeof(RolePermissionDto))).Select(p => p.ToObject<RolePermissionDto>()).ToDictionary(p => p.RecordId);
      var module = call.Json("moduleId");
      return new JArray(Store.All(Store.BucketOf(typeof(RolePermissionXRefDto))).Select(x => x.ToObject<RolePermissionXRefDto>())
        .Where(x => Values.Same(x.RoleId.ToString(), call.Json("roleId")) && permissions.ContainsKey(x.PermissionId)
          && (Values.IsNull(module) || Values.Same(permissions[x.PermissionId].ModuleId, module)))
        .Select(x => {
          x.PermissionKey = permissions[x.PermissionId].PermissionKey;
          x.Permission = permissions[x.PermissionId].Description;
          x.ModuleId = permissions[x.PermissionId].ModuleId;
          return JObject.FromObject(x);
        }));
    }

    /// <summary>UpdateRoles(ds): the Roles rows the roles screen added, changed or deleted.</summary>
    [Answers("UserPermissionsService.UpdateRoles")]
    private JToken UpdateRoles(Call call)
    {
      foreach (DataRow row in ((DataSet)call.Args["ds"]).Tables["Roles"].Rows) {
        if (row.RowState == DataRowState.Deleted)
          Store.Remove(Store.BucketOf(typeof(RoleDto)), r => Values.Same(r["RoleId"], row["RoleId", DataRowVersion.Original].ToString()));
        else if (row.RowState != DataRowState.Unchanged)
          Store.Save(typeof(RoleDto), JObject.FromObject(new RoleDto { RoleId = (Guid)row["RoleId"], OrgId = row["organizationId"] as string, Name = row["Name"] as string }));
      }
      return null;
    }

    /// <summary>UpdateRolePermissions(ds): the RolePermissionXref rows (a role's rights) added, changed or deleted.</summary>
    [Answers("UserPermissionsService.UpdateRolePermissions")]
    private JToken UpdateRights(Call call)
    {
      foreach (DataRow row in ((DataSet)call.Args["ds"]).Tables["RolePermissionXref"].Rows) {
        if (row.RowState == DataRowState.Deleted)
          Store.Remove(Store.BucketOf(typeof(RolePermissionXRefDto)), r => Values.Same(r["RecordId"], row["recordId", DataRowVersion.Original].ToString()));
        else if (row.RowState != DataRowState.Unchanged)
          Store.Save(typeof(RolePermissionXRefDto), JObject.FromObject(new RolePermissionXRefDto {
            RecordId = (Guid)row["recordId"], RoleId = (Guid)row["roleId"], PermissionId = (Guid)row["permissionId"], CanView = (bool)row["_view"],
            CanAdd = (bool)row["_add"], CanEdit = (bool)row["_edit"], CanDelete = (bool)row["_delete"], CanExecute = (bool)row["_execute"]
          }));
      }
      return null;
    }

    /// <summary>GetUserDescriptionsInRole(orgId, roleId): who holds the role.</summary>
    [Answers("UserPermissionsService.GetUserDescriptionsInRole")]
    private JToken UsersInRole(Call call)
    {
      var holders = Store.All(Store.BucketOf(typeof(UserRoleDto))).Where(r => Values.Same(r["RoleId"], call.Json("roleId"))).Select(r => (string)r["UserId"]).ToList();
      return new JArray(Store.All(Store.BucketOf(typeof(EntityDto))).Where(e => holders.Any(h => Values.Same(e["Id"], h))).Select(e => (string)e["Description"]));
    }
  }
}
