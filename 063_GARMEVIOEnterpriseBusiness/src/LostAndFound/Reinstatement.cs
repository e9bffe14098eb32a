/*
 * Turns scanned lost-and-found rows into reinstatement entries and passes them on for processing.
 * GetReinstateToolsView maps each row of the scan dataset into a ReinstateToolViewEntity and
 * appends it to a single list owned by the instance. For each row it also looks up the entity the
 * item will be reinstated to. GetData returns that same list, and Process passes it to
 * LostAndFound.Reinstate, so the view must be loaded before Process is called.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Entities.Contracts;

namespace GARMEVIO.Enterprise.Business.LostAndFound
{
    public class Reinstatement
    {
        /// <summary>
        /// Entries build up across calls and nothing clears them, so loading the same scan data
        /// twice adds each row twice.
        /// </summary>
        private List<ReinstateToolViewEntity> _list;

        public Reinstatement()
        {
            _list = new List<ReinstateToolViewEntity>();
        }

        public List<ReinstateToolViewEntity> GetData()
        {
            return _list;
        }


        /// <summary>
        /// The optional columns (item number, status, return-to and owner) are copied only when
        /// they are not null; otherwise the entity keeps its default values.
        /// </summary>
        public void GetReinstateToolsView( dsScanBoxView scanData )
        {
            foreach ( dsScanBoxView.ScanBoxViewRow dr in scanData.ScanBoxView )
            {
                var ReinstateToolViewEntity = new ReinstateToolViewEntity();
                ReinstateToolViewEntity.AssignedTo = dr.assignedTo;
                ReinstateToolViewEntity.AssignedToId = dr.entityId;
                ReinstateToolViewEntity.Description = dr.description;

                // ItemId is set only when itemId is present, so rows without an item id
                // keep the default ItemId.
                if ( !dr.IsitemIdNull() )
                {
                    ReinstateToolViewEntity.ItemId = dr.itemId;
                }

                if ( !dr.IsitemNumberNull() )
                {
                    ReinstateToolViewEntity.ItemNumber = dr.itemNumber;
                }
                ReinstateToolViewEntity.ItemType = dr.itemType;
                ReinstateToolViewEntity.LostFoundId = dr.lostFoundId;
                ReinstateToolViewEntity.OrganizationId = dr.organizationId;
                ReinstateToolViewEntity.PersonalIssue = dr.personalIssue;
                ReinstateToolViewEntity.Quantity = dr.quantity;


                if ( !dr.IsitemStatusIdNull() )
                {
                    ReinstateToolViewEntity.StatusId = dr.itemStatusId;
                }

                if ( !dr.IsreturnToIdNull() )
                {
                    ReinstateToolViewEntity.ReturnToId = dr.returnToId;
                }

                if ( !dr.IsownerIdNull() )
                {
                    ReinstateToolViewEntity.OwnerId = dr.ownerId;
                }

                //get the entity this item will be reinstated to
                var reinstateToEntity = LostAndFound.GetReinstateToEntity( dr.lostFoundId );
                // The lookup runs once for each scanned row, keyed by that row's lostFoundId.
                ReinstateToolViewEntity.ReinstateToId = reinstateToEntity.Id;
                ReinstateToolViewEntity.ReinstateToDescription = reinstateToEntity.Description;

                _list.Add( ReinstateToolViewEntity );
            }
        }

        public void Process()
        {
            // Sends the whole accumulated list in one call; if nothing was loaded, the list is
            // empty.
            LostAndFound.Reinstate( _list );
        }
    }
}
