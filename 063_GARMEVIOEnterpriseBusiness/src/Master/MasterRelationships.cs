/*
 * Keeps one type of related-master relationship for a model in a DataSet and writes edits back to
 * the store. A subclass sets typeId and fills myDSView through GetView, and Add then edits rows of
 * its first table. Update copies new and changed rows into a dsMasterRelationships dataset stamped
 * with the current user and sends it to the data layer. Delete removes a relationship directly in
 * the store by record id and does not touch the view.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Master
{
    public abstract class MasterRelationships
    {
        /// <summary>
        /// Only table 0 is used. Update reads the recordId, masterId, relatedMasterId and qty
        /// columns; Add also sets description, masterNumber, relationshipTypeId, cost and
        /// manufacturer.
        /// </summary>
        protected DataSet myDSView;
        protected MasterRelationshipType typeId;

        public abstract void GetView( Guid masterId );

        public DataSet MyDSView
        {
            get { return this.myDSView; }
            set { this.myDSView = value; }
        }

        public void Update()
        {
            dsMasterRelationships ds = new dsMasterRelationships();

            // Deleted rows are not copied, so removing a row from the view does not remove it from
            // the store; Delete does that.
            for( int i = 0; i < this.myDSView.Tables[ 0 ].Rows.Count; i++ )
            {
                if( this.myDSView.Tables[ 0 ].Rows[ i ].RowState == DataRowState.Modified ||
                                this.myDSView.Tables[ 0 ].Rows[ i ].RowState == DataRowState.Added )
                {
                    var dr = ds.MasterRelationships.NewMasterRelationshipsRow();

                    if( this.myDSView.Tables[ 0 ].Rows[ i ].RowState == DataRowState.Added )
                    {
                        // Added rows get a new key here, which is copied back to the view row.
                        dr.recordId = Guid.NewGuid();
                        this.myDSView.Tables[ 0 ].Rows[ i ][ "recordId" ] = dr.recordId;
                    }
                    else
                    {
                        dr.recordId = new Guid( this.myDSView.Tables[ 0 ].Rows[ i ][ "recordId" ].ToString() );
                    }

                    dr.organizationId = TWUser.Instance.OrgId;
                    dr.masterId = new Guid( this.myDSView.Tables[ 0 ].Rows[ i ][ "masterId" ].ToString() );
                    dr.relatedMasterId = new Guid( this.myDSView.Tables[ 0 ].Rows[ i ][ "relatedMasterId" ].ToString() );
                    // The direct cast requires qty to be stored as an int in the view.
                    dr.qty = (int) this.myDSView.Tables[ 0 ].Rows[ i ][ "qty" ];
                    dr.relationshipTypeId = (int) this.typeId;
                    // Both the created and the modified fields are set to now, for added rows and
                    // changed rows alike.
                    dr.createdOn = DateTime.Now;
                    dr.createdBy = TWUser.Instance.Description;
                    dr.modifiedOn = DateTime.Now;
                    dr.modifiedBy = TWUser.Instance.Description;
                    ds.MasterRelationships.Rows.Add( dr );

                    // A new row starts in the Added state. For rows that were edited in the view,
                    // accepting and then marking the row modified makes the adapter update the
                    // existing record instead of inserting a new one.
                    if( this.myDSView.Tables[ 0 ].Rows[ i ].RowState == DataRowState.Modified )
                    {
                        dr.AcceptChanges();
                        dr.SetModified();
                    }
                }
            }
            Ioc.Resolve<IDaMasterRelationships>().Update( ds );
            // Clears the change state after saving, so a second Update with no further edits sends
            // nothing.
            this.myDSView.Tables[ 0 ].AcceptChanges();
        }




        public void Add( Guid masterId, Guid relatedMasterId, int qty )
        {
            if( myDSView == null )
            {
                throw new Exception( "No model relationship present." );
            }

            DataView dv = new DataView( myDSView.Tables[ 0 ] );
            // Finds any row that has the same related master.
            dv.RowFilter = " relatedMasterId = '" + relatedMasterId + "' ";

            // if the record already exists, just add 1 to the qty
            if( dv.Count > 0 )
            {
                int q = Convert.ToInt32( dv[ 0 ][ "qty" ].ToString() );
                // An existing row goes up by exactly one whatever qty is passed; qty is used only
                // for a new row. For example, calling Add with qty 2 and then with qty 4 leaves
                // qty at 3.
                dv[ 0 ][ "qty" ] = ( q + 1 );
            }
            // otherwise create a new record
            else
            {
                DataRow dr = myDSView.Tables[ 0 ].NewRow();

                MasterView mView = new MasterView();
                // Loads the related master to copy its description, number, cost (0 when null) and
                // manufacturer. The first row is read directly, so the master must exist.
                mView.GetMasterView( relatedMasterId );

                dr[ "description" ] = mView.MyDSMasterView.MasterView[ 0 ].description;
                dr[ "masterNumber" ] = mView.MyDSMasterView.MasterView[ 0 ].masterNumber;
                dr[ "relationshipTypeId" ] = typeId;
                dr[ "masterId" ] = masterId;
                dr[ "relatedMasterId" ] = relatedMasterId;
                dr[ "qty" ] = qty;

                if( !mView.MyDSMasterView.MasterView[ 0 ].IscostNull() )
                {
                    dr[ "cost" ] = mView.MyDSMasterView.MasterView[ 0 ].cost;
                }
                else
                {
                    dr[ "cost" ] = 0;
                }

                if( !mView.MyDSMasterView.MasterView[ 0 ].IsmanufacturerNull() )
                {
                    dr[ "manufacturer" ] = mView.MyDSMasterView.MasterView[ 0 ].manufacturer;
                }

                myDSView.Tables[ 0 ].Rows.Add( dr );
            }
        }

        public void Delete( System.Guid recordId )
        {
            Ioc.Resolve<IMasterRelationshipsAdapter>().DeleteMasterRelationship( recordId );
        }
    }
}
