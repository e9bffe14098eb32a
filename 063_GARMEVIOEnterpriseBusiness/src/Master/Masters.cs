/*
 * Loads, edits and saves model master records through a resolved masters adapter, and also
 * provides single-value lookups, image storage and recycling. The Get methods fill the Masters
 * table of the instance's dataset. Update saves that table after deriving item type ids, and
 * GetMasterByKeyCriteria replaces the dataset with a new one. Delete does not use the loaded data;
 * it reads the master itself and moves it to the recycle bin.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Master
{
    public class Masters
    {
        readonly IMastersAdapter _adapter;

        #region Properties

        private dsMasters _data;
        /// <summary>
        /// The dataset can be set, so a caller can swap in its own; DataTable and Update then work
        /// on that dataset.
        /// </summary>
        public dsMasters Data
        {
            get { return _data; }
            set { _data = value; }
        }


        public dsMasters.MastersDataTable DataTable
        {
            get { return _data.Masters; }
        }
        #endregion
        #region Constructor
        public Masters()
        {
            _adapter = Ioc.Resolve<IMastersAdapter>();
            _data = new dsMasters();
        }
        #endregion
        #region Methods



        public void GetAllMasters( string orgId )
        {
            _adapter.Fill( _data.Masters, orgId );
        }

        public void GetMaster( Guid masterId )
        {
            _adapter.FillByMasterId( _data.Masters, masterId );
        }

        public void GetMasterByItemId( Guid itemId )
        {
            _adapter.FillByItemId( _data.Masters, itemId );
        }

        public decimal GetCost( Guid masterId)
        {
            return _adapter.GetBaseCost(masterId);
        }

        public decimal? GetReplacementCost( Guid masterId )
        {
            return _adapter.GetReplacementCost( masterId );
        }

        public Dictionary<Guid, decimal?> GetReplacementCost( List<Guid> masterIds )
        {
            return _adapter.GetReplacementCost( masterIds );
        }

        public void Update()
        {
            foreach( dsMasters.MastersRow dr in DataTable )
            {
                // Derives itemTypeId from the itemType text on every row, so callers only need to
                // set itemType.
                dr.itemTypeId = new Models.Common.AssetInfo( dr.itemType ).ItemTypeId;
            }

            //strip the image column before updating the database
            var imageCol = _data.Masters.imageUrlColumn;
            // The column is removed only for the database update and put back afterwards with its
            // values, so imageUrl stays readable on this instance.
            var images = new Dictionary<dsMasters.MastersRow, object>();
            foreach( dsMasters.MastersRow dr in DataTable )
            {
                if( dr.RowState != DataRowState.Deleted )
                    images[ dr ] = dr[ imageCol ];
            }
            _data.Masters.Columns.Remove( imageCol );

            try
            {
                Ioc.Resolve<IMastersAdapter>().Update( _data );
            }
            finally
            {
                // Runs even when the update throws, so the table always gets the column back.
                _data.Masters.Columns.Add( imageCol );
                foreach( var pair in images )
                {
                    // The state is read after the update, which may have accepted or changed it.
                    var state = pair.Key.RowState;
                    // Rows that the update deleted or detached cannot take values, so they are
                    // skipped.
                    if( state == DataRowState.Detached || state == DataRowState.Deleted )
                        continue;
                    pair.Key[ imageCol ] = pair.Value;
                    // Setting the value marks an unchanged row as modified, so accepting it again
                    // returns it to unchanged; added or modified rows keep their pending state.
                    if( state == DataRowState.Unchanged )
                        pair.Key.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Moves all the given masters to one category in a single adapter call, without using the
        /// loaded dataset.
        /// </summary>
        public void ChangeCategory( Guid[] masterIds, Guid categoryId )
        {
            var adapter = Ioc.Resolve<IMastersAdapter>();
            adapter.ChangeCategory( masterIds, categoryId );
        }

        /// <summary>
        /// Throws when no master has this id or its description is missing; otherwise it recycles
        /// the master with its number and description.
        /// </summary>
        public void Delete( Guid id )
        {
            // Get description from masters
            var myDSMasters = new dsMasters();
            // Uses a separate dataset, so Data is not changed.
            _adapter.FillByMasterId( myDSMasters.Masters, id );

            if( myDSMasters.Masters.Rows.Count == 0 )
            {
                throw new Exception( "Masters can not be found." );
            }

            var rBin = new RecycleBin();
            var descobj = new Description();

            // The description text comes from the separate Description lookup, using the master's
            // descriptionId.
            var decription = descobj.GetDescription( myDSMasters.Masters[ 0 ].descriptionId );

            if( descobj.Data.Descriptions.Rows.Count == 0 )
            {
                throw new Exception( "The description for this model can not found." );
            }

            rBin.Recycle( myDSMasters.Masters[ 0 ].masterId, myDSMasters.Masters[ 0 ].masterNumber, decription, RecordType.Masters );
        }

        public void GetMasterByKeyCriteria( AssetKind assetType, Guid? manufacturerId, string model, Guid? categoryId, string upc, Guid? dataSourceId, string masterNumber = "" )
        {
            // Replaces _data, so DataTable and Update then work on the returned dataset.
            _data = _adapter.GetMasterByKeyCriteria( assetType, manufacturerId, model, categoryId, upc, dataSourceId, masterNumber );
        }

        #region Business Rules Methods

        /// <summary>
        /// Returns true when the dependency view counts at least one row for the master.
        /// </summary>
        public bool HasDependencies( Guid masterId )
        {
            var adapter = Ioc.Resolve<IDaMasterDependenciesView>();
            var count = adapter.GetCount( masterId );
            return ( count > 0 );
        }

        #endregion

        #region Populate Scalar Member Variables

        public Guid? GetDescriptionId( Guid masterId )
        {
            return _adapter.GetDescriptionId( masterId );
        }

        public Guid? GetCategoryId( Guid masterId )
        {
            return _adapter.GetCategoryId( masterId );
        }

        public string GetModel( Guid masterId )
        {
            return _adapter.GetModel( masterId );
        }

        public string GetItemType( Guid masterId )
        {
            return _adapter.GetItemType( masterId );
        }

        public string GetMasterNumber( Guid masterId )
        {
            return _adapter.GetMasterNumber( masterId );
        }

        public Guid? GetManufacturerId( Guid masterId )
        {
            return _adapter.GetManufacturerId( masterId );
        }
        #endregion
        #endregion

        /// <summary>
        /// Saving, deleting and getting the URL of an image all go through the adapter, keyed by
        /// organization and model id, separately from the imageUrl column handled in Update.
        /// </summary>
        public void SaveModelImage( string orgId, Guid modelId, byte[] image )
        {
            _adapter.SaveImage( orgId, modelId, image );
        }

        public void DeleteModelImage( string orgId, Guid modelId )
        {
            _adapter.DeleteImage( orgId, modelId );
        }

        public Uri GetModelImageUrl( string orgId, Guid modelId )
        {
            return _adapter.GetImageUrl( orgId, modelId );
        }
    }
}
