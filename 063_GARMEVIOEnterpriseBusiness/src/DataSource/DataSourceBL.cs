/*
 * Imports rows from an external data-source catalogue into the organization's own masters,
 * manufacturers and descriptions. DataSourceBrowserView and DataSourceManufacturer copy service
 * results into typed datasets. DataSourceMaster walks browser-view rows and resolves each row's
 * manufacturer, description and, in ImportAsMasters, category, creating a local record whenever no
 * name matches. It saves the built master rows in one update at the end. Descriptions are cached
 * on the DataSourceMaster instance after the first lookup, so one instance reused across many rows
 * reads descriptions from the database only once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;


namespace GARMEVIO.Enterprise.Business.DataSource
{
	/// <summary>
	/// Holds the result of one data-source search; each search replaces the held dataset.
	/// </summary>
	public class DataSourceBrowserView
	{
		private IDataSourceService myDataSourceService;
		private dsDataSourceBrowserView myDSDataSourceBrowserView;


		/// <summary>
		/// Reads through the current dataset, so a table reference taken before a new search still
		/// points at the old dataset's table.
		/// </summary>
		public dsDataSourceBrowserView.DataSourceBrowserViewDataTable DataTable { get { return this.myDSDataSourceBrowserView.DataSourceBrowserView;} }
		public dsDataSourceBrowserView MyDSDataSourceBrowserView { get { return this.myDSDataSourceBrowserView; } set { this.myDSDataSourceBrowserView = value; } }


		public DataSourceBrowserView()
		{
			// The service is resolved once per instance and reused for every search.
			this.myDataSourceService = Ioc.Resolve<IDataSourceService>();
			this.myDSDataSourceBrowserView = new dsDataSourceBrowserView();

		}

		public void GetDataSourceBrowserView(Guid masterId, Guid manufacturerId, Guid categoryId, string upc, string description, string model)
		{
			try
			{
				// A fresh dataset is made before merging so rows from an earlier search do not
				// accumulate with the new ones.
				this.myDSDataSourceBrowserView = new dsDataSourceBrowserView();
				this.myDSDataSourceBrowserView.Merge(this.myDataSourceService.GetDataSourceBrowserView(masterId, manufacturerId, categoryId, upc, description, model));

			}
			catch(Exception exc)
			{
				// The message goes to debug output, and the bare throw rethrows with the original
				// stack trace intact.
				Debug.WriteLine(exc.Message);
				throw;
			}
		}

	}



	public class DataSourceManufacturer
	{
		private IDataSourceService myDataSourceService;
		private dsDataSourceManufacturers myDSDataSourceManufacturers;


		public dsDataSourceManufacturers MyDSDataSourceManufacturers { get { return this.myDSDataSourceManufacturers; } set { this.myDSDataSourceManufacturers = value; } }

		
		public DataSourceManufacturer()
		{
			this.myDataSourceService = Ioc.Resolve<IDataSourceService>();
			this.myDSDataSourceManufacturers = new dsDataSourceManufacturers();

		}

		/// <summary>
		/// Replaces the dataset, so only the latest load is held; FindOrAddManufacturer reads
		/// contact details from it.
		/// </summary>
		public void GetDataSourceManufacturers()
		{
			this.myDSDataSourceManufacturers = new dsDataSourceManufacturers();

			this.myDSDataSourceManufacturers.Merge(this.myDataSourceService.GetDataSourceManufacturers());
		}


		/// <summary>
		/// Returns the id of an active, non-deleted local manufacturer whose name equals the given
		/// one, or creates, saves and opts in a new one. manufacturerId is looked up in the
		/// data-source dataset to copy contact fields. The list is refilled on every call, so a
		/// manufacturer created by one call is matched by the next.
		/// </summary>
		public static Guid FindOrAddManufacturer(string manufacturer, Guid manufacturerId, dsDataSourceManufacturers myDSDataSourceManufactures)
		{
			var ctlManufacturer = ListItemFactory.GetListItem(ListType.Manufacturers);
			ctlManufacturer.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted, true);
			var myDictionary = new Dictionary<string, Guid>();

			foreach (dsManufacturer.ManufacturersRow row in (dsManufacturer.ManufacturersDataTable)ctlManufacturer.DataTable)
			{
				// When several local manufacturers share a name, the first row read wins and later
				// duplicates are skipped.
				if (!myDictionary.ContainsKey(row.name))
					myDictionary.Add(row.name, row.manufacturerId);
			}

			Guid existingManufacturerId;
			// The default string comparer is case-sensitive: with "Acme" stored, a lookup for
			// "ACME" misses and a new manufacturer is created.
			if (myDictionary.TryGetValue(manufacturer, out existingManufacturerId))
			{
				return existingManufacturerId;
			}
			else
			{
				var manufacturerRow =
					myDSDataSourceManufactures.Manufacturers.FindBymanufacturerId(manufacturerId);
				var manufacturerRowNew = (dsManufacturer.ManufacturersRow) ctlManufacturer.GetNewRow();
				// Each new manufacturer consumes the next manufacturer number from the numbering
				// service.
				manufacturerRowNew.manufacturerNumber = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.ManufacturerNumber).ToString();
				manufacturerRowNew.manufacturerId = Guid.NewGuid();
				// DataSourceId records which data-source manufacturer the local record came from.
				manufacturerRowNew.DataSourceId = manufacturerRow.manufacturerId;
                manufacturerRowNew.organizationId = TWUser.Instance.OrgId;
				manufacturerRowNew.createdBy = TWUser.Instance.Description;
				manufacturerRowNew.createdById = TWUser.Instance.EntityId;
				manufacturerRowNew.createdOn = DateTime.Now;
				manufacturerRowNew.modifiedBy = TWUser.Instance.Description;
				manufacturerRowNew.modifiedById = TWUser.Instance.EntityId;
				manufacturerRowNew.modifiedOn = DateTime.Now;
				manufacturerRowNew.name = manufacturer;

				// Optional contact fields are copied only when the source has a value, leaving the
				// new row's defaults otherwise.
				if (!manufacturerRow.IsfaxNull())
					manufacturerRowNew.fax = manufacturerRow.fax;
				if (!manufacturerRow.IsphoneNull())
					manufacturerRowNew.phone = manufacturerRow.phone;
				if (!manufacturerRow.IsupcPrefixNull())
					manufacturerRowNew.upcPrefix = manufacturerRow.upcPrefix;
				if (!manufacturerRow.IsurlNull())
					manufacturerRowNew.url = manufacturerRow.url;

				// The row is saved before OptIn, which registers the new id for the current
				// organization and stockpoint.
				ctlManufacturer.Update();

                ctlManufacturer.OptIn(TWUser.Instance.OrgId, TWUser.Instance.CurrentStockpointId, manufacturerRowNew.manufacturerId);

				return manufacturerRowNew.manufacturerId;

			}

		}

        /// <summary>
        /// Inserts an unsaved placeholder row at index 0 so it appears first. Its key and audit
        /// columns get fresh Guids, the current time and empty strings instead of user data.
        /// </summary>
        public void AddBlankRowToCollection()
        {
            var dsSourceManufacturerRow = myDSDataSourceManufacturers.Manufacturers.NewManufacturersRow();

            dsSourceManufacturerRow.createdBy = "";
            dsSourceManufacturerRow.createdById = Guid.NewGuid();
            dsSourceManufacturerRow.createdOn = DateTime.Now;
            dsSourceManufacturerRow.name = "";
            dsSourceManufacturerRow.manufacturerId = Guid.NewGuid();
            dsSourceManufacturerRow.modifiedBy = "";
            dsSourceManufacturerRow.modifiedById = Guid.NewGuid();
            dsSourceManufacturerRow.modifiedOn = DateTime.Now;

           myDSDataSourceManufacturers.Manufacturers.Rows.InsertAt(dsSourceManufacturerRow ,0);

        }
	}

	public class DataSourceMaster
	{
        /// <summary>
        /// Description cache, filled on the first FindOrAddDescription call; the two ArrayLists are
        /// parallel, so entry i of the names matches entry i of the ids.
        /// </summary>
        private Description myDescriptions;

		private System.Collections.ArrayList myAlDescriptions;
		private System.Collections.ArrayList myALDescriptionIDs;

        /// <summary>
        /// Item-type code written to every master built here, and passed to the description and
        /// category lookups.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// When not Guid.Empty, this category is used for every imported row instead of the row's
        /// own category name.
        /// </summary>
        public Guid CategoryId { get; set; }
	    private bool importImages;
	    public bool ImportImages
	    {
	        get { return importImages; }
	        set { importImages = value; }
	    }

	    public dsDataSourceMasters DataSourceMasters { get; set; }

		public dsMasters FailedMasters { get; set; }

		public DataSourceMaster()
            : this(AssetKind.Tool)
		{
		}
        /// <summary>
        /// AssetKind.Tool maps to "T"; every other kind maps to "M".
        /// </summary>
        public DataSourceMaster(AssetKind masterType)
            : this(masterType == AssetKind.Tool ? "T" : "M")
        {
        }

        public DataSourceMaster(string masterType)
		{
            this.DataSourceMasters = new dsDataSourceMasters();
			this.FailedMasters = new dsMasters();
            this.Type = masterType;
            this.CategoryId = Guid.Empty;
		    importImages = true;
		}

        /// <summary>
        /// Builds one master row from a browser row without adding it to a table or saving it.
        /// Category and the created/modified fields are not set as in ImportAsMasters; audit fields
        /// come from SetAccessFields. The manufacturer and description lookups may still create and
        /// save records as a side effect.
        /// </summary>
        public dsMasters.MastersRow ConvertToMaster(dsDataSourceBrowserView.DataSourceBrowserViewRow myRowToConvert)
        {

            var manufacturer = new DataSourceManufacturer();
            // Loads data-source manufacturers so FindOrAddManufacturer can copy contact details
            // from the matching source row.
            manufacturer.GetDataSourceManufacturers();

            var ctlMaster = new dsMasters();
            var ctlMasterNewRow = ctlMaster.Masters.NewMastersRow();

           
            ctlMasterNewRow.manufacturerId = DataSourceManufacturer.FindOrAddManufacturer(myRowToConvert.manufacturer, myRowToConvert.manufacturerId, manufacturer.MyDSDataSourceManufacturers);
            DataSetUtility.SetAccessFields(ctlMasterNewRow);
            ctlMasterNewRow.itemType = Type;
            ctlMasterNewRow.manufacturerDescription = myRowToConvert.description;
            ctlMasterNewRow.masterId = Guid.NewGuid();
            // Each call takes a new master number from the numbering service.
            ctlMasterNewRow.masterNumber = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.MasterNumber).ToString();
            if (!myRowToConvert.IsmodelNull())
                ctlMasterNewRow.model = myRowToConvert.model;
            if (!myRowToConvert.IsmsrpNull())
                ctlMasterNewRow.msrp = myRowToConvert.msrp;
            if (!myRowToConvert.IsmsrpDateNull())
                ctlMasterNewRow.msrpDate = myRowToConvert.msrpDate;
            ctlMasterNewRow.organizationId = TWUser.Instance.OrgId;
            if (!myRowToConvert.IsspecificationsNull())
                ctlMasterNewRow.specifications = myRowToConvert.specifications;
            ctlMasterNewRow.upc = myRowToConvert.upc;

            ctlMasterNewRow.descriptionId = this.FindOrAddDescription(myRowToConvert.shortDescription, this.Type);
            return ctlMasterNewRow;
        }

		/// <summary>
		/// Builds one master per browser row into a local dataset and saves them all at the end.
		/// Manufacturers, categories and descriptions created during the loop are saved
		/// immediately, so they stay saved even if the final master update fails.
		/// </summary>
		public void ImportAsMasters(dsDataSourceBrowserView myDSToConvert)
		{

			var manufacturer = new DataSourceManufacturer();
			manufacturer.GetDataSourceManufacturers();

			var ctlMaster = new dsMasters();

			foreach (dsDataSourceBrowserView.DataSourceBrowserViewRow myDataSourceMasterRow in myDSToConvert.DataSourceBrowserView)
			{
				var ctlMasterNewRow = ctlMaster.Masters.NewMastersRow();

                // An explicit CategoryId wins; otherwise the row's category name is found or added
                // for this Type.
                if (this.CategoryId != Guid.Empty)
                {
                    ctlMasterNewRow.categoryId = this.CategoryId;
                }
                else
                {
                    var masterCategory = new DataSourceMasterCategory();
                    ctlMasterNewRow.categoryId = masterCategory.FindOrAddCategory(myDataSourceMasterRow.category, this.Type);
                }
				ctlMasterNewRow.manufacturerId = DataSourceManufacturer.FindOrAddManufacturer(myDataSourceMasterRow.manufacturer, myDataSourceMasterRow.manufacturerId, manufacturer.MyDSDataSourceManufacturers);
				ctlMasterNewRow.createdBy = TWUser.Instance.Description;
				ctlMasterNewRow.createdById = TWUser.Instance.EntityId;
				ctlMasterNewRow.createdOn = DateTime.Now;
				ctlMasterNewRow.modifiedBy = TWUser.Instance.Description;
				ctlMasterNewRow.modifiedById = TWUser.Instance.EntityId;
				ctlMasterNewRow.modifiedOn = DateTime.Now;
				ctlMasterNewRow.itemType = this.Type;
				ctlMasterNewRow.manufacturerDescription = myDataSourceMasterRow.description;
				ctlMasterNewRow.masterId = Guid.NewGuid();
				ctlMasterNewRow.masterNumber = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.MasterNumber).ToString();
				if (!myDataSourceMasterRow.IsmodelNull())
					ctlMasterNewRow.model = myDataSourceMasterRow.model;
				if (!myDataSourceMasterRow.IsmsrpNull())
					ctlMasterNewRow.msrp = myDataSourceMasterRow.msrp;
				if (!myDataSourceMasterRow.IsmsrpDateNull())
					ctlMasterNewRow.msrpDate = myDataSourceMasterRow.msrpDate;
				ctlMasterNewRow.organizationId = TWUser.Instance.OrgId;
				if (!myDataSourceMasterRow.IsspecificationsNull())
					ctlMasterNewRow.specifications = myDataSourceMasterRow.specifications;
				ctlMasterNewRow.upc = myDataSourceMasterRow.upc;

				ctlMasterNewRow.descriptionId = this.FindOrAddDescription(myDataSourceMasterRow.shortDescription, this.Type);
				ctlMaster.Masters.AddMastersRow(ctlMasterNewRow);
			}
			// Masters are saved in a single Update after the loop rather than row by row.
			var myMasters = new Master.Masters();

			myMasters.Data = new dsMasters();
			myMasters.Data.Masters.Merge(ctlMaster.Masters);
			myMasters.Update();
		}

	    /// <summary>
		/// Find the description or add new record
		/// </summary>
		/// <param name="description"></param>
		/// <returns></returns>
		public Guid FindOrAddDescription(string description, string type)
		{

			//The idea is to cache the description data so it is not being read from the database
			//and then searched for a match.  It should be fast since we are working with
			//a list of strings.

			if (this.myDescriptions == null)
			{
				// The cache is built on the first call only. The type passed then decides which
				// set is loaded: a "T" or "Q" prefix loads tool descriptions, anything else loads
				// material descriptions. Later calls search that same cache whatever type they
				// pass.
				this.myDescriptions = new Description();
				this.myDescriptions.GetAllDescriptions(true);

				if (type.StartsWith("T") || type.StartsWith("Q"))
				{
					this.myDescriptions.GetToolDescriptions();
				}
				else
				{
					this.myDescriptions.GetMaterialDescriptions();
				}

			    this.myAlDescriptions = new System.Collections.ArrayList();
			    this.myALDescriptionIDs = new System.Collections.ArrayList();

				// Names and ids are copied into the parallel lists in the same order so their
				// indexes line up.
				foreach (dsDescription.DescriptionsRow descriptionRow in this.myDescriptions.Data.Descriptions)
				{
					this.myAlDescriptions.Add(descriptionRow.description);
					this.myALDescriptionIDs.Add(descriptionRow.descriptionId);
				}

			}

			// IndexOf is an exact, case-sensitive Equals match and returns the first hit, or -1
			// when absent.
			var existingDescIndex = myAlDescriptions.IndexOf(description);

			if (existingDescIndex != -1)
			{
				return (Guid)this.myALDescriptionIDs[existingDescIndex];
			}

			// The new row goes into the cached dataset so Update saves it alongside the loaded
			// descriptions.
			var myDescriptionsRow = myDescriptions.Data.Descriptions.NewDescriptionsRow();

			myDescriptionsRow.createdOn = DateTime.Now;
			myDescriptionsRow.description = description;
			myDescriptionsRow.descriptionId = System.Guid.NewGuid();
			myDescriptionsRow.modifiedOn = DateTime.Now;
			myDescriptionsRow.orgId = TWUser.Instance.OrgId;
			myDescriptionsRow.type = type;

			myDescriptions.Data.Descriptions.AddDescriptionsRow(myDescriptionsRow);

			//Save it
			this.myDescriptions.Update();

			//Add the value to the collection so it can be found the next time without having to query the database
			myAlDescriptions.Add(myDescriptionsRow.description);
			myALDescriptionIDs.Add(myDescriptionsRow.descriptionId);

			return myDescriptionsRow.descriptionId;
		}
	}
}
