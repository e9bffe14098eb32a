/*
 * Supplies the choice lists behind report parameters, each class implementing IParamDataProvider
 * with a bindable Data source plus DisplayMember and ValueMember column names that a control uses
 * to show and store a choice. Some lists are fixed rows built in memory. Others come from a
 * business list item that ListItemFactory returns lazily; Data fills it with
 * ListOptions.NonDeleted and casts its DataTable to the matching typed table. The classes that
 * read a list item in Data append a ' -- All -- ' row keyed by Guid.Empty when AddSelectRow is
 * true, then sort by DisplayMember. Where a class caches its result, Clear drops that cache so the
 * next Data read rebuilds it, while any list item stays cached.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business.Reporting;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
  /// <summary>
  /// Fixed three-row list of service event states, built in memory with text in the DisplayMember
  /// column and an integer id in the ValueMember column.
  /// </summary>
  internal class ServiceEventState : IParamDataProvider
  {
    /// <summary>
    /// Returns null because the rows come from the table built in Data, not from a business list
    /// item.
    /// </summary>
    public IListItem ListItem
    {
      get { return null; }
    }

    /// <summary>
    /// These defaults become the column names Data creates, so DisplayMember and ValueMember must
    /// be set before the first Data read; a later change only takes effect after Clear.
    /// </summary>
    public ServiceEventState()
    {
      AddSelectRow = true;
      DisplayMember = "name";
      ValueMember = "statusId";
    }

    public bool AddSelectRow { get; set; }

    /// <summary>
    /// Cached view over the in-memory table; null until Data is first read and again after Clear.
    /// </summary>
    System.Data.DataView _view;

    public object Data
    {
      get
      {
        if (_view == null)
        {
          DataTable table = new DataTable();
          table.Columns.Add(DisplayMember, typeof(string));
          table.Columns.Add(ValueMember, typeof(int));

          // Values go in by column order, display text then id; 'All' is an ordinary row here with
          // id 3, not a Guid.Empty placeholder.
          table.Rows.Add(new object[] { "Open", 1 });
          table.Rows.Add(new object[] { "Scheduled", 2 });
          table.Rows.Add(new object[] { "All", 3 });

          _view = table.DefaultView;
        }

        return _view;
      }
    }

    public string DisplayMember
    {
      get;
      set;
    }

    public string ValueMember
    {
      get;
      set;
    }

    public void Clear()
    {
      _view = null;
    }
  }

  /// <summary>
  /// Lists the alternates of one report, looked up by ReportId on every Data read with no caching,
  /// so ReportId must be assigned before the list is bound.
  /// </summary>
  internal class AlternateReports : IParamDataProvider
  {

    public IListItem ListItem
    {
      get { return null; }
    }

    /// <summary>
    /// Only DisplayMember is set; ValueMember stays null unless the caller assigns it.
    /// </summary>
    public AlternateReports()
    {
      AddSelectRow = true;
      DisplayMember = "Title";
    }

    public bool AddSelectRow { get; set; }

    /// <summary>
    /// Report whose alternates Data fetches; Guid.Empty until assigned.
    /// </summary>
    public Guid ReportId;

    public object Data
    {
      get
      {
        // A new ReportAlternates object and query run on each read, so repeated reads return fresh
        // lists; the result is a List of ReportAlternate rather than a DataView, so the member
        // names refer to ReportAlternate properties rather than table columns.
        ReportAlternates rbo = new ReportAlternates();
        List<ReportAlternate> alternates = rbo.GetReportAlternatesByReportId(ReportId);
        return alternates;
      }
    }

    public string DisplayMember
    {
      get;
      set;
    }

    public string ValueMember
    {
      get;
      set;
    }

    /// <summary>
    /// Nothing is cached, so there is nothing to drop.
    /// </summary>
    public void Clear()
    {
      return;
    }
  }

  /// <summary>
  /// Fixed asset type choices in a table with 'key' and 'value' columns; the constructor points
  /// ValueMember at key and DisplayMember at value to match them.
  /// </summary>
  public class AssetType : IParamDataProvider
  {
    public AssetType()
    {
      _displayMemeber = "value";
      _valueMember = "key";
    }

    public IListItem ListItem
    {
      get { return null; }
    }

    /// <summary>
    /// Cached view; built on the first Data read and dropped by Clear.
    /// </summary>
    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          // Column names are fixed here, so setting DisplayMember or ValueMember to anything but
          // 'value' or 'key' points the binding at a column this table lacks.
          DataTable dt = new DataTable("AssetTypes");
          dt.Columns.Add("key", typeof(string));
          dt.Columns.Add("value", typeof(string));

          // The 'A' row carries the ' -- All -- ' text as part of the fixed data, whatever
          // AddSelectRow holds.
          dt.Rows.Add(new string[] { "A", " -- All -- " });
          dt.Rows.Add(new string[] { "TQ", "Tools" });
          dt.Rows.Add(new string[] { "M", "Consumables" });

          _dv = dt.DefaultView;
        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Certification choices from the Certifications list item, shown by description and keyed by
  /// certificationId.
  /// </summary>
  internal class Certifications : IParamDataProvider
  {
    public Certifications()
    {
      _displayMemeber = "description";
      _valueMember = "certificationId";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    /// <summary>
    /// Created lazily by ListItem and kept across Clear, so a rebuild fills the same list item
    /// again.
    /// </summary>
    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolCerts;

    public IListItem ListItem
    {
      get
      {
        // The first access asks ListItemFactory for the Certifications list; later accesses reuse
        // it.
        if (_bolCerts == null)
        {
          _bolCerts = ListItemFactory.GetListItem(ListType.Certifications);
        }
        return _bolCerts;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          // The list item is filled before its DataTable is read; the cast below requires that
          // table to be the typed certifications table and throws InvalidCastException otherwise.
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          dsCertification.CertificationsDataTable dt = (dsCertification.CertificationsDataTable)ListItem.DataTable;

          // The placeholder is added only when requested and when no row keyed by Guid.Empty
          // exists yet, so rebuilding after Clear over a table that still holds an earlier
          // placeholder adds no duplicate.
          if (AddSelectRow && dt.FindBycertificationId(Guid.Empty) == null)
          {
            // The placeholder gets Guid.Empty ids, empty text, the current time for audit dates
            // and false flags; only description carries visible text.
            dsCertification.CertificationsRow row = dt.NewCertificationsRow();

            row.certificationId = Guid.Empty;
            row.certificationNumber = string.Empty;
            row.organizationId = string.Empty;
            row.description = " -- All -- ";
            row.createdById = Guid.Empty;
            row.createdBy = string.Empty;
            row.createdOn = DateTime.Now;
            row.modifiedBy = string.Empty;
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;
            row.deleted = false;
            row.inactive = false;

            dt.AddCertificationsRow(row);
          }

          // DefaultView is shared by any other code bound to this table, so the sort set next
          // applies there too.
          _dv = dt.DefaultView;

          // Sort uses the column named by DisplayMember at build time, so a later change re-sorts
          // only after Clear; a DisplayMember that names no column of the table makes this
          // assignment throw.
          _dv.Sort = DisplayMember;

        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Cost center choices built the same way as Certifications: a filled list item, an optional
  /// Guid.Empty ' -- All -- ' row, and a view sorted by DisplayMember.
  /// </summary>
  public class CostCenters : IParamDataProvider
  {
    public CostCenters()
    {
      _displayMemeber = "description";
      _valueMember = "costCenterId";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolCostCenters;

    public IListItem ListItem
    {
      get
      {
        if (_bolCostCenters == null)
        {
          _bolCostCenters = ListItemFactory.GetListItem(ListType.CostCenters);
        }
        return _bolCostCenters;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          dsCostCenter.CostCentersDataTable dt = (dsCostCenter.CostCentersDataTable)ListItem.DataTable;

          // Same duplicate guard as the other list providers, checked on costCenterId.
          if (AddSelectRow && dt.FindBycostCenterId(Guid.Empty) == null)
          {
            dsCostCenter.CostCentersRow row = dt.NewCostCentersRow();

            row.costCenterId = Guid.Empty;
            row.organizationId = string.Empty;
            row.costCenterNumber = string.Empty;
            row.description = " -- All -- ";
            row.createdById = Guid.Empty;
            row.createdBy = string.Empty;
            row.createdOn = DateTime.Now;
            row.modifiedBy = string.Empty;
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;
            row.inactive = false;
            row.deleted = false;
            row.useBilling = false;
            // The placeholder holds no real cost center data; these flags only give the typed row
            // values, with useBilling false and allowSelectGlobalCostCodes true.
            row.allowSelectGlobalCostCodes = true;

            dt.AddCostCentersRow(row);
          }

          _dv = dt.DefaultView;

          _dv.Sort = DisplayMember;

        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Cost code choices; unlike the other list providers it strips leading whitespace from each
  /// loaded description before adding the placeholder.
  /// </summary>
  public class CostCodes : IParamDataProvider
  {
    public CostCodes()
    {
      _displayMemeber = "description";
      _valueMember = "costCodeId";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolCostCodes;

    public IListItem ListItem
    {
      get
      {
        if (_bolCostCodes == null)
        {
          _bolCostCodes = ListItemFactory.GetListItem(ListType.CostCodes);
        }
        return _bolCostCodes;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          dsCostCode.CostCodesDataTable dt = (dsCostCode.CostCodesDataTable)ListItem.DataTable;

          // Trimming runs before the placeholder is added and before sorting, so a stored leading
          // blank no longer changes where a row sorts or how it shows, while the placeholder keeps
          // its own leading space because it is not in this loop.
          foreach (dsCostCode.CostCodesRow row in dt.Rows)
          {
            // The ?. passes a null description through unchanged instead of calling TrimStart on
            // it.
            row.description = row.description?.TrimStart();
          }

          if (AddSelectRow && dt.FindBycostCodeId(Guid.Empty) == null)
          {
            dsCostCode.CostCodesRow row = dt.NewCostCodesRow();

            row.costCodeId = Guid.Empty;
            row.organizationId = string.Empty;
            row.costCodeNumber = string.Empty;
            row.description = " -- All -- ";
            row.createdById = Guid.Empty;
            row.createdBy = string.Empty;
            row.createdOn = DateTime.Now;
            row.modifiedBy = string.Empty;
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;

            dt.AddCostCodesRow(row);
          }

          _dv = dt.DefaultView;

          _dv.Sort = DisplayMember;

        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Fixed cost basis choices: each row shows a cost name and stores a table.column string in
  /// TableMapping, so the chosen value names a source column rather than an id.
  /// </summary>
  internal class CostOptions : IParamDataProvider
  {
    public CostOptions()
    {
      _displayMemeber = "Cost";
      _valueMember = "TableMapping";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolDept;

    public IListItem ListItem
    {
      get
      {
        if (_bolDept == null)
        {
          _bolDept = ListItemFactory.GetListItem(ListType.Departments);
        }
        return _bolDept;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          // The view is created first and its table's columns are added through it, because
          // makeDataRow writes into _dv.
          _dv = new System.Data.DataView(new DataTable());
          _dv.Table.Columns.Add(new DataColumn("Cost", typeof(string)));
          _dv.Table.Columns.Add(new DataColumn("TableMapping", typeof(string)));

          makeDataRow("Average Purchase Cost", "StockpointData.avgCost");
          makeDataRow("Last Purchase Cost", "StockpointData.lastCost");
          makeDataRow("Replacement Cost", "Masters.replacementCost");
          makeDataRow("Actual Purchase Cost", "Masters.cost");
        }

        return _dv;
      }
    }

    /// <summary>
    /// Adds one row through the view. Values are placed by position, so member goes into Cost and
    /// value into TableMapping; EndEdit commits the pending row to the table so it stays in the
    /// view.
    /// </summary>
    private void makeDataRow(string member, string value)
    {
      System.Data.DataRowView row;
      row = _dv.AddNew();

      row[0] = member;
      row[1] = value;
      row.EndEdit();
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Single-row table holding the CurrentStockpointId of TWUser.Instance, read once in the
  /// constructor.
  /// </summary>
  internal class CurrentStockPoint : IParamDataProvider
  {
    private DataTable dt;

    public CurrentStockPoint()
    {
      dt = new DataTable("CurrentStockPoint");
      dt.Columns.Add("stockpointId", typeof(Guid));
      // The id is captured at construction and Clear leaves it alone, so a later change of
      // stockpoint shows only in a new instance.
      dt.Rows.Add(new object[] { TWUser.Instance.CurrentStockpointId });
    }

    #region IParamDataProvider Members

    public object Data
    {
      get { return dt.DefaultView; }
    }

    /// <summary>
    /// The getter returns a fixed name and the setter throws ArgumentException, so callers cannot
    /// redirect the display column.
    /// </summary>
    public string DisplayMember
    {
      get
      {
        return "CurrentStockPointId";
      }
      set
      {
        throw new ArgumentException("You cannot set the dislay member for non-user data providers", "DisplayMember");
      }
    }

    public string ValueMember
    {
      get
      {
        throw new Exception("The method or operation is not implemented.");
      }
      set
      {
        throw new Exception("The method or operation is not implemented.");
      }
    }

    /// <summary>
    /// Never adds a placeholder: the getter always returns false and any assignment throws.
    /// </summary>
    public bool AddSelectRow
    {
      get
      {
        return false;
      }
      set
      {
        throw new Exception("The method or operation is not implemented.");
      }
    }

    #endregion

    public IListItem ListItem
    {
      get { return null; }
    }

    public void Clear()
    {
    }
  }

  /// <summary>
  /// Department choices keyed by departmentId, built with the same fill, placeholder and sort steps
  /// as the other list providers.
  /// </summary>
  internal class Departments : IParamDataProvider
  {
    public Departments()
    {
      _displayMemeber = "description";
      _valueMember = "departmentId";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolDept;

    public IListItem ListItem
    {
      get
      {
        if (_bolDept == null)
        {
          _bolDept = ListItemFactory.GetListItem(ListType.Departments);
        }
        return _bolDept;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          dsDepartment.DepartmentsDataTable dt = (dsDepartment.DepartmentsDataTable)ListItem.DataTable;

          // Guard on departmentId keeps a rebuild from adding a second placeholder.
          if (AddSelectRow && dt.FindBydepartmentId(Guid.Empty) == null)
          {
            dsDepartment.DepartmentsRow row = dt.NewDepartmentsRow();

            row.departmentId = Guid.Empty;
            row.organizationId = string.Empty;
            row.departmentNumber = string.Empty;
            row.description = " -- All -- ";
            row.createdById = Guid.Empty;
            row.createdBy = string.Empty;
            row.createdOn = DateTime.Now;
            row.modifiedBy = string.Empty;
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;

            dt.AddDepartmentsRow(row);
          }

          _dv = dt.DefaultView;

          _dv.Sort = DisplayMember;

        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Descriptions of a single DescriptionType chosen at construction; the Description business
  /// object loads all descriptions once, and each Data read filters them by that type.
  /// </summary>
  public class Descriptions : IParamDataProvider
  {
    public Descriptions(DescriptionType descriptionType)
    {
      _descType = descriptionType;
    }

    GARMEVIO.Enterprise.Models.Common.E.DescriptionType _descType;

    /// <summary>
    /// Cache of all loaded descriptions; null until the first Data read and again after Clear.
    /// </summary>
    Description bolDesc;

    public object Data
    {
      get
      {
        if (bolDesc == null)
        {
          bolDesc = new Description();
          // The full load runs only when the cache is empty; later reads skip it.
          bolDesc.GetAllDescriptions(true);
        }

        // Filtering runs on every read, so only the loaded descriptions are cached, not the
        // filtered result.
        return bolDesc.GetByType(_descType, false);
      }
    }

    public string DisplayMember
    {
      get
      {
        return "description";
      }
      // Member names are fixed to description and descriptionId; both setters throw.
      set
      {
        throw new Exception("The method or operation is not implemented.");
      }
    }

    public string ValueMember
    {
      get
      {
        return "descriptionId";
      }
      set
      {
        throw new Exception("The method or operation is not implemented.");
      }
    }

    public bool AddSelectRow { get; set; }

    public IListItem ListItem
    {
      get { return null; }
    }

    public void Clear()
    {
      bolDesc = null;
    }
  }

  /// <summary>
  /// Descriptions fixed to DescriptionType.ServiceRequest, giving the base class a parameterless
  /// constructor.
  /// </summary>
  public class SvcReqDescriptions : Descriptions
  {
    public SvcReqDescriptions() : base(DescriptionType.ServiceRequest)
    {
    }
  }

  /// <summary>
  /// Employee choices from the Employees list item, whose rows are TWEntities rows carrying an
  /// entityType code.
  /// </summary>
  public class Employees : IParamDataProvider
  {
    public Employees()
    {
      _displayMemeber = "description";
      _valueMember = "twEntityId";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolEmployees;

    public IListItem ListItem
    {
      get
      {
        if (_bolEmployees == null)
        {
          _bolEmployees = ListItemFactory.GetListItem(ListType.Employees);
        }
        return _bolEmployees;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          dsEntityView.TWEntitiesDataTable dt = (dsEntityView.TWEntitiesDataTable)ListItem.DataTable;

          // The placeholder is added only when no row keyed by Guid.Empty exists.
          if (AddSelectRow && dt.FindBytwEntityId(Guid.Empty) == null)
          {
            dsEntityView.TWEntitiesRow row = dt.NewTWEntitiesRow();

            row.twEntityId = Guid.Empty;
            row.description = " -- All -- ";
            row.organizationId = "delet";
            // entityType must be 'E' to match the RowFilter below; any other value would hide the
            // placeholder from the view.
            row.entityType = "E";
            row.stockpoint = false;
            row.createdById = Guid.Empty;
            row.createdBy = "delete";
            row.createdOn = DateTime.Now;
            row.modifiedBy = "delete";
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;
            row.entityNumber = string.Empty;
            row.inactive = true;
            row.noXfer = true;
            row.isPocketPCUser = false;
            row.isTWUser = false;
            row.isCloudUser = false;
            row.isFieldUser = true;
            row.isVisible = true;

            dt.AddTWEntitiesRow(row);
          }

          _dv = dt.DefaultView;

          // The filter keeps only rows with entityType 'E', so entity rows of other types in the
          // table never reach the list; it is applied once at build time.
          _dv.RowFilter = "entityType = 'E'";

          _dv.Sort = DisplayMember;

        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Item class choices keyed by itemClassId, built like the other list providers.
  /// </summary>
  internal class ItemClass : IParamDataProvider
  {
    public ItemClass()
    {
      _displayMemeber = "description";
      _valueMember = "itemClassId";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolClass;

    public IListItem ListItem
    {
      get
      {
        if (_bolClass == null)
        {
          _bolClass = ListItemFactory.GetListItem(ListType.ItemClasses);
        }
        return _bolClass;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          dsItemClass.ItemClassesDataTable dt = (dsItemClass.ItemClassesDataTable)ListItem.DataTable;

          // Guard on itemClassId keeps a rebuild from adding a second placeholder.
          if (AddSelectRow && dt.FindByitemClassId(Guid.Empty) == null)
          {
            dsItemClass.ItemClassesRow row = dt.NewItemClassesRow();

            row.itemClassId = Guid.Empty;
            row.organizationId = string.Empty;
            row.classNumber = string.Empty;
            row.description = " -- All -- ";
            row.createdById = Guid.Empty;
            row.createdBy = string.Empty;
            row.createdOn = DateTime.Now;
            row.modifiedBy = string.Empty;
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;

            dt.AddItemClassesRow(row);
          }

          _dv = dt.DefaultView;

          _dv.Sort = DisplayMember;

        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Location choices read from TWEntities rows, like Employees, but filtered to entityType 'L'.
  /// </summary>
  internal class Locations : IParamDataProvider
  {
    public Locations()
    {
      _displayMemeber = "description";
      // Keyed by twEntityId, the same key column Employees uses, since both lists read TWEntities
      // rows.
      _valueMember = "twEntityId";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolLocations;

    public IListItem ListItem
    {
      get
      {
        if (_bolLocations == null)
        {
          _bolLocations = ListItemFactory.GetListItem(ListType.Locations);
        }
        return _bolLocations;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          dsEntityView.TWEntitiesDataTable dt = (dsEntityView.TWEntitiesDataTable)ListItem.DataTable;

          if (AddSelectRow && dt.FindBytwEntityId(Guid.Empty) == null)
          {
            dsEntityView.TWEntitiesRow row = dt.NewTWEntitiesRow();

            row.twEntityId = Guid.Empty;
            row.description = " -- All -- ";
            row.organizationId = "delet";
            // Set to 'L' so the placeholder passes this view's RowFilter.
            row.entityType = "L";
            row.stockpoint = false;
            row.createdById = Guid.Empty;
            row.createdBy = "delete";
            row.createdOn = DateTime.Now;
            row.modifiedBy = "delete";
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;
            row.entityNumber = string.Empty;
            row.inactive = true;
            row.noXfer = true;
            row.isPocketPCUser = false;
            row.isTWUser = false;
            row.isCloudUser = false;
            row.isFieldUser = false;
            row.isVisible = true;

            dt.AddTWEntitiesRow(row);
          }

          _dv = dt.DefaultView;

          // Only location rows, including the placeholder, stay visible in the view.
          _dv.RowFilter = "entityType = 'L'";

          _dv.Sort = DisplayMember;

        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Manufacturer choices shown by name rather than description.
  /// </summary>
  internal class Manufacturers : IParamDataProvider
  {
    public Manufacturers()
    {
      _displayMemeber = "name";
      _valueMember = "manufacturerId";
    }

    System.Data.DataView _dv;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolManufacturers;

    public IListItem ListItem
    {
      get
      {
        if (_bolManufacturers == null)
        {
          _bolManufacturers = ListItemFactory.GetListItem(ListType.Manufacturers);
        }
        return _bolManufacturers;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dv == null)
        {
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          dsManufacturer.ManufacturersDataTable dt = (dsManufacturer.ManufacturersDataTable)ListItem.DataTable;

          if (AddSelectRow && dt.FindBymanufacturerId(Guid.Empty) == null)
          {
            dsManufacturer.ManufacturersRow row = dt.NewManufacturersRow();

            row.manufacturerId = Guid.Empty;
            row.manufacturerNumber = string.Empty;
            row.organizationId = string.Empty;
            // The ' -- All -- ' text goes into name because that is the display column the view
            // sorts on.
            row.name = " -- All -- ";
            row.createdById = Guid.Empty;
            row.createdBy = string.Empty;
            row.createdOn = DateTime.Now;
            row.modifiedBy = string.Empty;
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;

            dt.AddManufacturersRow(row);
          }

          _dv = dt.DefaultView;

          _dv.Sort = DisplayMember;

        }

        return _dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    public void Clear()
    {
      _dv = null;
    }
  }

  /// <summary>
  /// Master category choices that cache the typed table instead of a view and reapply sort and the
  /// ItemType filter on every Data read, so a change to ItemType or DisplayMember takes effect on
  /// the next read without Clear.
  /// </summary>
  internal class MasterCategories : IParamDataProvider
  {
    public MasterCategories()
    {
      _displayMemeber = "description";
      _valueMember = "masterCategoryId";
    }

    /// <summary>
    /// Cached typed table; null until the first Data read and again after Clear.
    /// </summary>
    dsMasterCategories.MasterCategoriesDataTable _dt;

    string _displayMemeber;
    string _valueMember;

    GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolCategories;

    public IListItem ListItem
    {
      get
      {
        if (_bolCategories == null)
        {
          _bolCategories = ListItemFactory.GetListItem(ListType.CategoriesMasters);
        }
        return _bolCategories;
      }
    }

    bool _addSelect = true;

    public bool AddSelectRow
    {
      get
      {
        return _addSelect;
      }
      set
      {
        _addSelect = value;
      }
    }

    /// <summary>
    /// Category type to filter by; null shows every category.
    /// </summary>
    string _itemType = null;

    public string ItemType
    {
      get
      {
        return _itemType;
      }
      set
      {
        _itemType = value;
      }
    }

    public object Data
    {
      get
      {
        if (_dt == null)
        {
          ListItem.Fill(null, true, ListOptions.NonDeleted, true);

          _dt = (dsMasterCategories.MasterCategoriesDataTable)ListItem.DataTable;

          // Guard on masterCategoryId keeps a rebuild from adding a second placeholder.
          if (AddSelectRow && _dt.FindBymasterCategoryId(Guid.Empty) == null)
          {
            dsMasterCategories.MasterCategoriesRow row = _dt.NewMasterCategoriesRow();

            row.categoryNumber = string.Empty;
            row.description = " -- All -- ";
            row.masterCategoryId = Guid.Empty;
            row.organizationId = string.Empty;
            row.type = string.Empty;
            row.createdById = Guid.Empty;
            row.createdBy = string.Empty;
            row.createdOn = DateTime.Now;
            row.modifiedBy = string.Empty;
            row.modifiedById = Guid.Empty;
            row.modifiedOn = DateTime.Now;

            _dt.AddMasterCategoriesRow(row);
          }

        }
        // Sort and filter are set on the table's shared DefaultView, so each read overwrites
        // whatever the previous reader set.
        System.Data.DataView dv = _dt.DefaultView;
        dv.Sort = DisplayMember;

        // The filter keeps categories of the given type plus the row whose masterCategoryId is
        // Guid.Empty, so the placeholder stays visible; with ItemType 'T', only type 'T' rows and
        // the placeholder remain.
        if (_itemType != null)
        {
          // Single quotes in the item type are doubled so the value stays one string literal
          // inside the RowFilter expression; "O'Brien" becomes type = 'O''Brien'.
          dv.RowFilter = "type = '" + _itemType.Replace("'", "''") + "' OR masterCategoryId = '" + Guid.Empty.ToString() + "'";
        }
        else
        {
          // An empty RowFilter removes any type filter left from an earlier read.
          dv.RowFilter = string.Empty;
        }
        return dv;
      }
    }

    public string DisplayMember
    {
      get
      {
        return _displayMemeber;
      }
      set
      {
        _displayMemeber = value;
      }
    }

    public string ValueMember
    {
      get
      {
        return _valueMember;
      }
      set
      {
        _valueMember = value;
      }
    }

    /// <summary>
    /// Dropping the table makes the next read fill the list item again and repeat the placeholder
    /// check.
    /// </summary>
    public void Clear()
    {
      _dt = null;
    }
  }
}
