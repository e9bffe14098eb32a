using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists
{
    using System;
    using System.Data;
    using Share;

    /// <summary>
    /// Entity list that mixes employees and locations, sorted by entity type and then description.
    /// </summary>
    public class EntitiesLite : ListItemBase
    {
        /// <summary>
        /// DataTable.Entities
        /// </summary>
        private DataSet _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntitiesLite"/> class
        /// Constructor
        /// </summary>
        internal EntitiesLite()
            : base(ListType.Entities)
        {
            this.SetUpData();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntitiesLite"/> class
        /// </summary>
        /// <param name="myDS">Entities Data set</param>
        public EntitiesLite(DataSet myDS)
            : base(ListType.Entities)
        {
            // The schema is built first, and then the supplied DataSet replaces _data. _baseTable
            // is then pointed at the supplied entities table.
            if (myDS != null)
            {
                this.SetUpData();
                _data = myDS;
                _baseTable = myDS.Tables.Contains("twEntities") ? myDS.Tables["twEntities"] : (myDS.Tables.Count > 0 ? myDS.Tables[0] : _baseTable);
            }
            else
            {
                throw new Exception("Can not convert to dsTWEntities");
            }
        }

        /// <summary>
        /// Gets the Name of the display column
        /// </summary>
        /// <value>string</value>
        public override string DisplayMember
        {
            get
            {
                return "description";
            }
        }

        /// <summary>
        /// Gets the name of the Value column
        /// </summary>
        /// <value>string</value>
        public override string ValueMember
        {
            get
            {
                return "twEntityId";
            }
        }

        /// <summary>
        /// Gets SortBy
        /// </summary>
        protected override string SortBy
        {
            get
            {
                // Sorting by entityType first groups entities of the same type together, which is
                // why SetUpData adds that column.
                return "entityType, description";
            }
        }

        /// <summary>
        /// load a DataRow with the given guid
        /// </summary>
        /// <param name="id">guid</param>
        /// <returns>entity data row</returns>
        public override DataRow GetById(Guid id)
        {
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// get new row
        /// </summary>
        /// <returns>data row</returns>
        public override DataRow GetNewRow()
        {
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// Cancel new row operation
        /// </summary>
        public override void CancelNewRow()
        {
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// Update the list
        /// </summary>
        public override void Update()
        {
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// Delete a twentity
        /// </summary>
        /// <param name="id">twentity id</param>
        public override void Delete(Guid id)
        {
            // An entity id may be an employee or a location. Employees are tried first, and a
            // "cannot be found" error means the id is treated as a location.
            Employees emps = new Employees();

            try
            {
                // Any missing-item exception from the Employees calls triggers the fallback to
                // locations.
                emps.GetDescription(id);
                emps.Delete(id);
            }
            catch (Exception ex)
            {
                // This depends on the exact message text. If the text changes, every non-employee
                // delete is rethrown instead of falling through to locations.
                if (ex.Message.Contains("List Item " + id + " cannot be found"))
                {
                    Locations locs = new Locations();
                    locs.Delete(id);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the description by the id
        /// </summary>
        /// <param name="id">twentity id</param>
        /// <returns>String</returns>
        public override string GetDescription(Guid id)
        {
            throw new Exception("Not supported in Lite types");
        }

        /// <summary>
        /// Initialize data elements.
        /// </summary>
        private void SetUpData()
        {
            _data = new DataSet();
            _baseTable = new DataTable();
            _baseTable.Columns.Add("twEntityId", typeof(Guid));
            _baseTable.Columns.Add("description", typeof(string));
            _baseTable.Columns.Add("entityType", typeof(string));

            _baseTable.TableName = "twEntities";
            _data.Tables.Add(_baseTable);
        }
    }
}
