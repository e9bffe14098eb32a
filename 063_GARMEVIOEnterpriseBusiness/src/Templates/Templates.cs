/*
 * Reads, saves and deletes templates, which are made of a header and lines. TemplateService
 * forwards report queries to the repository it is given. Template loads one template through
 * header and line adapters, and turns an edited detail view into header and line rows whose row
 * states tell the templates adapter what to insert or update. It then deletes removed lines in a
 * separate call. TemplateBrowserFill and TemplateTypes fill the browse list and the type list from
 * their own adapters.
 */
using System;
using System.Data;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
namespace GARMEVIO.Enterprise.Business.Templates
{
    // All Templates service methods must include the organization id
    public class TemplateService 
    {
        /// <summary>
        /// The repository is passed in through the constructor, unlike the other classes here,
        /// which resolve their adapters from Ioc.
        /// </summary>
        private readonly ITemplateRepo _templates;

        public TemplateService(
            ITemplateRepo templates)
        {
            _templates = templates;
        }
        /// <summary>
        /// Returns the repository's report rows for the header unchanged.
        /// </summary>
        public List<TemplateDetailReportDto> GetDetailReport(Guid templateHeaderId)
        {
            return _templates.GetReportDetail(templateHeaderId);
        }


    }
    public class  Template
    {
        #region Private Variables

        /// <summary>
        /// Stays null until GetTemplate, UpsertTemplateDetail or the MyData setter supplies a
        /// dataset.
        /// </summary>
        private dsTemplate _data = null;
        private readonly IDaTemplateHeaders _daHeader;
        private readonly IDaTemplateLines _daLines;
        #endregion

        #region Constructor(s)

        public Template() 
		{
            _daHeader = Ioc.Resolve<IDaTemplateHeaders>();
            _daLines = Ioc.Resolve<IDaTemplateLines>();
		}

        #endregion

        #region Public Properties

        public dsTemplate MyData
		{
			get { return _data; }
			set { _data = value; }
		}
        #endregion

        #region Public Methods

        /// <summary>
        /// Get a Template
        /// </summary>
        /// <param name="TemplateId"></param>
        public void GetTemplate(Guid TemplateId)
        {
            // Loads only when nothing is held yet; a second call with a different id keeps the
            // first template. Setting MyData to null forces the next call to load.
            if (_data == null)
            {
                _data = new dsTemplate();

                _daHeader.FillById(_data.TemplateHeader, TemplateId);
                _daLines.FillByHeaderId(_data.TemplateLines, TemplateId);
                
            }
        }

        /// <summary>
        /// Get a Template Detail (Joins with Master file)
        /// </summary>
        /// <param name="TemplateId"></param>
        public dsTemplateDetail GetTemplateLinesView(Guid TemplateId)
        {
            // The detail view is fetched fresh on each call and is not stored in _data.
            var adapter = Ioc.Resolve<IdaTemplateDetail>();

            var tType = adapter.FillById(TemplateId);

            return tType;
        }

        /// <summary>
        /// Upsert (Update and Insert) a Template
        /// </summary>
        /// <param name="ds"></param>
        public Guid UpsertTemplateDetail(dsTemplateDetail ds)
        {
            // Replaces any held template, so MyData afterwards holds the rows built by this save.
            _data = new dsTemplate();

            var deleteLineIds = new List<Guid>();
            // CurrentRows hides deleted rows, so header fields come from the first line that is
            // not deleted. When every row is deleted the view is empty and indexing [0] throws.
            var myDataView = new DataView(ds.TemplateDetail) {RowStateFilter = DataViewRowState.CurrentRows};

            // Copying ItemArray into a new detached row gives typed access to the header fields
            // without touching the caller's dataset.
            var tf = ds.TemplateDetail.NewTemplateDetailRow();
            tf.ItemArray = myDataView[0].Row.ItemArray;

            //Insert or update template header
            var headerRow = _data.TemplateHeader.NewTemplateHeaderRow();
            var insertNewTemplateHeader = (tf.TemplateHeaderId == Guid.Empty);

            headerRow.CategoryId = tf.templateCategoryId;
            headerRow.TemplateNumber = tf.TemplateNumber;
            headerRow.DescriptionId = tf.TemplateDescriptionId;
            headerRow.Notes = tf.Notes;
            headerRow.organizationId = tf.organizationId;
            headerRow.TemplateHeaderId = insertNewTemplateHeader ? Guid.NewGuid() : tf.TemplateHeaderId;
            headerRow.TemplateTypeId = tf.TemplateTypeId;
            headerRow.CreatedBy = tf.CreatedBy;
            headerRow.CreatedById = tf.CreatedById;
            headerRow.CreatedOn = tf.CreatedOn;
            headerRow.ModifiedBy = tf.ModifiedBy;
            headerRow.ModifiedById = tf.ModifiedById;
            headerRow.ModifiedOn = tf.ModifiedOn;

            _data.TemplateHeader.AddTemplateHeaderRow(headerRow);

            // AcceptChanges makes the row Unchanged, which SetAdded and SetModified require. The
            // state set next tells the adapter whether to insert or update the header.
            _data.TemplateHeader.AcceptChanges();

            if (insertNewTemplateHeader)
            {
                _data.TemplateHeader.FindByTemplateHeaderId(headerRow.TemplateHeaderId).SetAdded();
            }
            else
            {
                _data.TemplateHeader.FindByTemplateHeaderId(headerRow.TemplateHeaderId).SetModified();
            }

            // Walks every row, including deleted ones, because deleted lines still have to be
            // collected for removal.
            foreach (dsTemplateDetail.TemplateDetailRow row in ds.TemplateDetail.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    var line = _data.TemplateLines.NewTemplateLinesRow();

                    line.IsGeneric = row.IsGeneric;
                    line.MasterId = row.masterId;
                    line.Quantity = row.Quantity;
                    // Lines take the header row's id, so lines of a new template receive the
                    // generated header id.
                    line.TemplateHeaderId = headerRow.TemplateHeaderId;
                    line.TemplateLineId = row.TemplateLineId;
                    line.CreatedBy = row.CreatedBy;
                    line.CreatedById = row.CreatedById;
                    line.CreatedOn = row.CreatedOn;
                    line.ModifiedBy = row.ModifiedBy;
                    line.ModifiedById = row.ModifiedById;
                    line.ModifiedOn = row.ModifiedOn;

                    _data.TemplateLines.AddTemplateLinesRow(line);
                    // Lines follow the same pattern as the header: an Added source row becomes an
                    // insert and a Modified one an update. An Unchanged source row stays
                    // Unchanged.
                    line.AcceptChanges();

                    switch (row.RowState)
                    {
                        case DataRowState.Added:
                            line.SetAdded();
                            break;
                        case DataRowState.Detached:
                            throw new InvalidOperationException("Unable to process a template detail line in a detached status.");
                        case DataRowState.Modified:
                            line.SetModified();
                            break;
                    }
                }
                else if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values cannot be read, so each field is taken from
                    // its Original version and parsed from its string form. The rebuilt line is
                    // left Unchanged; its removal happens through DeleteLines.
                    var line = _data.TemplateLines.NewTemplateLinesRow();

                    line.IsGeneric = bool.Parse(row["IsGeneric", DataRowVersion.Original].ToString());
                    line.MasterId = new Guid(row["MasterId", DataRowVersion.Original].ToString());
                    line.Quantity = int.Parse(row["Quantity", DataRowVersion.Original].ToString());
                    line.TemplateHeaderId = new Guid(row["TemplateHeaderId", DataRowVersion.Original].ToString());
                    line.TemplateLineId = new Guid(row["TemplateLineId", DataRowVersion.Original].ToString());
                    line.CreatedBy = row["CreatedBy", DataRowVersion.Original].ToString();
                    line.CreatedById = new Guid(row["CreatedById", DataRowVersion.Original].ToString());
                    line.CreatedOn = DateTime.Parse(row["CreatedOn", DataRowVersion.Original].ToString());
                    line.ModifiedBy = row["ModifiedBy", DataRowVersion.Original].ToString();
                    line.ModifiedById = new Guid(row["ModifiedById", DataRowVersion.Original].ToString());
                    line.ModifiedOn = DateTime.Parse(row["ModifiedOn", DataRowVersion.Original].ToString());

                    _data.TemplateLines.AddTemplateLinesRow(line);
                    line.AcceptChanges();

                    //This line must be deleted
                    deleteLineIds.Add(new Guid(row["TemplateLineId", DataRowVersion.Original].ToString()));


                }
            }

            //Now update the Database 
            Ioc.Resolve<ITemplatesAdapter>().Update(_data);

            //Now delete lines
            Ioc.Resolve<ITemplatesAdapter>().DeleteLines(deleteLineIds);

	        // Returns the generated id for a new template, or the existing id otherwise.
	        return headerRow.TemplateHeaderId;
        }

        /// <summary>
        /// Lines are removed before the header, so no line is left pointing at a header that no
        /// longer exists.
        /// </summary>
        public void Delete(Guid TemplateHeaderId)
        {
            //First Delete Template Lines
            _daLines.DeleteTemplateLinesByHeaderId(TemplateHeaderId);

            //Next Delete Header
            Ioc.Resolve<ITemplatesAdapter>().DeleteHeader(TemplateHeaderId);
        }

        /// <returns>Returns the Template Header Id</returns>
        public Guid CopyTemplate(Guid sourceTemplateId, Guid DescriptionId, Guid CreatedById, string CreatedByName, DateTime CreatedOn)
        {
            var destTemplateHeaderId = Guid.NewGuid();

            

            return destTemplateHeaderId;
        }

        #endregion

    }
    public class TemplateBrowserFill
    {
        public TemplateBrowserFill()
        {
            MyData = new dsTemplateBrowserFill();
        }
        public dsTemplateBrowserFill MyData { get; private set; }

        /// <summary>
        /// Get the Template Browser Information
        /// </summary>
        public void GetTemplates(string orgId, Guid categoryId,Guid templateTypeId)
        {
            // Guid.Empty is turned into null so the adapter gets no filter for that field.
            Guid? typeParameter = templateTypeId;
            Guid? categoryParameter = categoryId;
            if (typeParameter == Guid.Empty) typeParameter = null;
            if(categoryParameter==Guid.Empty)categoryParameter=null;

            MyData = new dsTemplateBrowserFill();

            var adapter = Ioc.Resolve<IdaTemplateBrowserView>();

            // MyData is replaced by the dataset the adapter returns.
            MyData = adapter.Fill(typeParameter, categoryParameter);
        }

    }
    public class TemplateTypes
    {
        /// <summary>
        /// Null until GetAllTemplateTypes runs.
        /// </summary>
        private dsTemplateTypes _myData;
        private readonly IDaTemplateTypes _myTableAdapter;
        public TemplateTypes()
        {
            _myTableAdapter = Ioc.Resolve<IDaTemplateTypes>();
        }

        public dsTemplateTypes MyData
        {
            get { return _myData; }
        }

        /// <summary>
        /// Get all template types records
        /// </summary>
        public void GetAllTemplateTypes()
        {
            // Each call replaces the dataset, so repeated calls do not add duplicate rows.
            _myData = new dsTemplateTypes();

            _myTableAdapter.Fill(_myData.TemplateTypes);
        }


        
    }
}
