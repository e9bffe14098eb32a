/*
 * Keeps an in-memory table of an org's descriptions and returns filtered, sorted views of it for a
 * given description type. Callers fill the table with GetAllDescriptions (GetDescription does so
 * itself when the table is empty), ask for views, and send edits back with Update. The last type
 * asked for is remembered and stamped onto the row that AddBlankRowToCollection adds. CreateNew
 * reuses an exact existing match or saves a new row at once.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;
using System;
using System.Data;

namespace GARMEVIO.Enterprise.Business
{
    public class Description
    {
        /// <summary>
        /// Last type passed to a view method; AddBlankRowToCollection uses it, so call a view
        /// method first or the row gets the enum's default value.
        /// </summary>
        private DescriptionType _type;
        public dsDescription Data { get; }

        /// <summary>
        /// Set only by the id constructor; GetByType keeps this row in its views whatever its type
        /// or deleted flag.
        /// </summary>
        private Guid? _currentId;

        private readonly IDescriptionsAdapter _adapter;

        public dsDescription.DescriptionsDataTable DataTable
        {
            get { return Data.Descriptions; }
        }

        public Description()
        {
            Data = new dsDescription();
            _adapter = Ioc.Resolve<IDescriptionsAdapter>();
        }

        public Description(Guid currentDescriptionId) : this()
        {
            _currentId = currentDescriptionId;
        }

        public void GetAllDescriptions(bool excludeDeleted = false)
        {
            _adapter.Fill(DataTable, TWUser.Instance.OrgId, excludeDeleted);
        }

        /// <summary>
        /// Shows rows with text, not deleted, whose type matches or is empty. id keeps that one row
        /// visible even when deleted, allowBlank also admits the row with the empty Guid id, and
        /// the current id is always included.
        /// </summary>
        public DataView GetByType(DescriptionType type, bool allowBlank = false, Guid? id = null)
        {
            _type = type;

            string deletedFilter = "AND deleted = false";

            if (id.HasValue)
            {
                // Not getting "id" guid variable, so as to add quotes around the guid.
                deletedFilter = $"AND (deleted = false OR descriptionId = '{id}')";
            }

            string filterString = $@"
                (
                    (type = '{EnumUtil.GetDescription(_type)}' OR type = '')
                    AND description <> '' 
                    {deletedFilter}
                )";

            if (allowBlank)
            {
                filterString += " OR (descriptionId = '00000000-0000-0000-0000-000000000000')";
            }

            if (_currentId.HasValue)
            {
                filterString += string.Format(" OR (descriptionId = '{0}')", _currentId.Value);
            }

            return new DataView(Data.Descriptions)
            {
                RowFilter = filterString,
                Sort = "description",
            };
        }

        public DataView GetByDescriptionAndType(string description, DescriptionType type)
        {
            _type = type;

            var dt = new DataView(Data.Descriptions);

            if (description != null)
            {
                description = description.Trim();
            }

            // Quotes are doubled so a description containing an apostrophe stays a valid filter
            // literal.
            dt.RowFilter = $"((description = '{description.Replace("'", "''")}') AND (type ='{EnumUtil.GetDescription(_type)}' OR type = ''))";
            dt.Sort = "description";
            return dt;
        }

        /// <summary>
        /// These Get...Descriptions helpers only set the type and call GetByType, with no blank row
        /// and no extra id.
        /// </summary>
        public DataView GetMaterialDescriptions()
        {
            _type = DescriptionType.Material;
            return GetByType(_type);
        }

        public DataView GetToolDescriptions()
        {
            _type = DescriptionType.Tool;
            return GetByType(_type);
        }

        public DataView GetTemplateDescriptions()
        {
            _type = DescriptionType.Template;
            return GetByType(_type);
        }

        public void Update()
        {
            _adapter.Update(DataTable);
        }

        /// <summary>
        /// Inserted at position 0 so the row shows first in bound lists; it takes the last view
        /// type and has an empty org id.
        /// </summary>
        public void AddBlankRowToCollection()
        {
            dsDescription.DescriptionsRow dataRow = Data.Descriptions.NewDescriptionsRow();

            dataRow.orgId = "";
            dataRow.descriptionId = new Guid();
            dataRow.description = "";
            dataRow.descriptionId = new Guid();
            dataRow.modifiedOn = DateTime.Now;
            dataRow.createdOn = DateTime.Now;
            dataRow.type = EnumUtil.GetDescription(_type);

            Data.Descriptions.Rows.InsertAt(dataRow, 0);
        }

        /// <summary>
        /// Looks up by primary key and returns an empty string for an unknown id; the lazy load
        /// includes deleted rows, so ids of deleted descriptions still resolve.
        /// </summary>
        public string GetDescription(Guid descriptionId)
        {
            // Virtual template is not in memory, so load all.
            if (Data.Descriptions.Rows.Count == 0) { GetAllDescriptions(excludeDeleted: false); }

            dsDescription.DescriptionsRow dr = Data.Descriptions.FindBydescriptionId(descriptionId);

            return (dr != null) ? dr.description : string.Empty;
        }

        /// <summary>
        /// Returns the id of a matching description, adding one when none exists; it simply calls
        /// CreateNew.
        /// </summary>
        public Guid Ensure(string description, DescriptionType type)
        {
            return CreateNew(description, type);
        }

        public Guid CreateNew(string description, DescriptionType type)
        {
            description = description.Trim();

            Description d = new Description();

            // Searches a fresh copy holding only non-deleted descriptions, so this instance's own
            // table is not refilled.
            d.GetAllDescriptions(excludeDeleted: true);

            DataView view = d.GetByDescriptionAndType(description, type);

            if (view.Count > 0)
            {
                // string.Compare is case-sensitive, so only a first match with identical casing is
                // reused, e.g. "Bolt" does not reuse "bolt"; any other case creates a new row.
                if (string.Compare(description, ((dsDescription.DescriptionsRow)view[0].Row).description) == 0)
                {
                    return ((dsDescription.DescriptionsRow)view[0].Row).descriptionId;
                }
            }

            dsDescription.DescriptionsRow row = DataTable.NewDescriptionsRow();
            row.description = description;
            row.descriptionId = Guid.NewGuid();
            row.orgId = TWUser.Instance.OrgId;
            row.createdOn = DateTime.Now;
            row.modifiedOn = DateTime.Now;
            row.type = EnumUtil.GetDescription(type);
            // Added to this instance's table so its views show the new description at once.
            DataTable.AddDescriptionsRow(row);

            // Copying the row into a separate table and saving only that table sends just this
            // row, leaving any other pending edits here unsaved.
            Description dt = new Description();
            dt.DataTable.LoadDataRow(row.ItemArray, LoadOption.Upsert);

            _adapter.Update(dt.DataTable);

            return row.descriptionId;
        }
    }
}
