/*
 * Prepares a batch of tools for retirement and submits it through the lost-and-found adapter.
 * LoadRetireToolsView flattens scanned rows into RetiringToolViewEntity lines, expanding each kit
 * into its contents, and collects every tool line as a stock asset. Those assets are used to look
 * up each tool's last transfer, whose destination cost center and cost code become the line's
 * "from" values. Retire or GetItemsToRetire then send the accumulated list together with a
 * principal built once in the constructor from the current user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Logging;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Business.LostAndFound
{
    public class Retirement
    {
        #region Properties

        /// <summary>
        /// This is built once per instance from TWUser, so later calls do not see a change of
        /// stockpoint or organization made after construction.
        /// </summary>
        private Principal _p;
        /// <summary>
        /// Loading, the cost lookup and retirement all share this list; each load appends to it and
        /// nothing clears it.
        /// </summary>
        private List<RetiringToolViewEntity> _list;
        private ILostAndFoundAdapter _lostAndFoundAdapter;
        private IdaStockUtil _daStockUtil;
        private IBrowserService _browserService;
        private IEntitiesService _entitiesService;

        readonly Kits kit = new Kits();

        #endregion
        #region Constructor

        public Retirement()
        {
            _list = new List<RetiringToolViewEntity>();
            _lostAndFoundAdapter = Ioc.Resolve<ILostAndFoundAdapter>();
            _daStockUtil = Ioc.Resolve<IdaStockUtil>();
            _browserService = Ioc.Resolve<IBrowserService>();
            _entitiesService = Ioc.Resolve<IEntitiesService>();

            // The same user is used as both the acting identity and the logged-in identity.
            var au = new AuthenticatedUser
            {
                OrgId = TWUser.Instance.OrgId,
                CurrentStockpointId = TWUser.Instance.CurrentStockpointId,
                EmployeeId = TWUser.Instance.EntityId
            };

            _p = new Principal { ActingAs = au, LoggedInAs = au };
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the live list, so any changes the caller makes are exactly what Retire sends.
        /// </summary>
        public List<RetiringToolViewEntity> GetData()
        {
            return _list;
        }

        public int GetRowCount()
        {
            return _list.Count;
        }

        public void LoadRetireToolsView( dsScanBoxView myDSScanboxView )
        {
            var trackingAssets = new List<GARMEVIO.Stock.Contracts.Asset>();
            foreach( dsScanBoxView.ScanBoxViewRow dr in myDSScanboxView.ScanBoxView )
            {
                // A kit row is replaced by one line per kit content, so a kit with five contents
                // adds five lines and no line for the kit itself.
                if( dr.itemType == "K" )
                {
                    var gk = kit.GetEntireKit( dr.itemId );

                    foreach( dsKitContentsView.KitContentsViewRow k in gk.KitContentsView )
                    {
                        var r = new RetiringToolViewEntity();
                        r.Description = k.description;

                        if( !k.IsitemIdNull() )
                        {
                            r.ItemId = k.itemId;
                        }

                        if( !k.IsitemNumberNull() )
                        {
                            r.ItemNumber = k.itemNumber;
                        }

                        r.OrganizationId = k.organizationId;
                        r.Quantity = k.quantity;
                        r.EntityId = k.entityId;
                        // For kit contents, the retired-at location is the content's own assigned
                        // entity, taken from the kit view rather than from the scanned row.
                        r.RetiredAtEntityId = k.entityId;
                        r.RetiredAtEntityDescription = k.assignedTo;

                        if( !k.IsitemStatusIdNull() )
                        {
                            r.ItemStatusId = k.itemStatusId;
                        }

                        r.ItemType = k.itemType;

                        if( !k.IskitIdNull() )
                        {
                            r.KitId = k.kitId;
                        }

                        r.PersonalIssue = k.personalIssue;
                        r.ReturnToId = k.returnToId;
                        r.OwnerId = k.ownerId;

                        //The Gen 8 api won't take retirements for kits so will treat each item in the kit as a separate line item

                        if ( r.ItemType == "T" )
                        {
                            var a = AssetFactory.Create( k );
                            var trackingAsset = _daStockUtil.ToCore( a );
                            trackingAssets.Add( trackingAsset );
                        }

                        _list.Add( r );
                    }
                }
                else
                {
                    var r = new RetiringToolViewEntity();
                    r.Description = dr.description;

                    if( !dr.IsitemIdNull() )
                    {
                        r.ItemId = dr.itemId;
                    }

                    if( !dr.IsitemNumberNull() )
                    {
                        r.ItemNumber = dr.itemNumber;
                    }

                    r.OrganizationId = dr.organizationId;
                    r.Quantity = dr.quantity;
                    r.EntityId = dr.entityId;
                    r.RetiredAtEntityId = dr.entityId;
                    r.RetiredAtEntityDescription = dr.assignedTo;

                    if( !dr.IsitemStatusIdNull() )
                    {
                        r.ItemStatusId = dr.itemStatusId;
                    }

                    r.ItemType = dr.itemType;

                    if( !dr.IskitIdNull() )
                    {
                        r.KitId = dr.kitId;
                    }

                    r.PersonalIssue = dr.personalIssue;

                    if( !dr.IsreturnToIdNull() )
                    {
                        r.ReturnToId = dr.returnToId;
                    }

                    if( !dr.IsownerIdNull() )
                    {
                        r.OwnerId = dr.ownerId;
                    }

                    // Uses the same tool selection as for kit contents, but builds the asset from
                    // the scanned row.
                    if( r.ItemType == "T" )
                    {
                        var a = AssetFactory.Create( dr );
                        var trackingAsset = _daStockUtil.ToCore( a );
                        trackingAssets.Add( trackingAsset );
                    }

                    _list.Add( r );
                }
            }

            // Runs once after every row is mapped, so tools from kits and single rows are all
            // looked up in one batch; the lines must already be in _list for them to be updated.
            UpdateEntityCostCenterAndCostCode( trackingAssets );

        }

        private void UpdateEntityCostCenterAndCostCode( List<Stock.Contracts.Asset> assets )
        {
            // Tracking assets in list. Get the asset guid for these so we can get the last transfer details
            var items = _browserService.GetAssets( _p.ActingAs.OrgId, assets, null, Stock.Contracts.AssetType.UniqueTools );

            // Skips assets that have no transfer and removes duplicates, so two tools last moved
            // on the same transfer line request that line only once.
            var itemTransferIds =
                items.Where( i => i.lastTransferLineId != null && i.lastTransferLineId != Guid.Empty )
                     .Select( i => i.lastTransferLineId.Value )
                     .Distinct()
                     .ToArray();


            // Retrieve the last transfer details for the assets being retired
            var itemTransfers = _lostAndFoundAdapter.GetTransferLinesForRetirement( _p, itemTransferIds );

            // Update the From Center and Code for the item being retired, based on the last transfer line
            // totype data.
            var rows = from item in items
                       join transfer in itemTransfers on item.lastTransferLineId equals transfer.Id
                       select new { item.itemId, transfer.ToCenterId, transfer.ToCenter, transfer.ToCodeId, transfer.ToCode };

            foreach( var itemTransfer in rows )
            {
                // Find the item in the view entity list
                var data = _list.FirstOrDefault( x => x.ItemId == itemTransfer.itemId);
                
                // @Update the from center & codes
                data.CostCenterIdFrom = itemTransfer.ToCenterId;
                data.CostCenterFrom = itemTransfer.ToCenter;
                data.CostCodeIdFrom = itemTransfer.ToCodeId;
                data.CostCodeFrom = itemTransfer.ToCode;
            }
        }

        /// <summary>
        /// An unset date (DateTime.MinValue) is replaced with the current time; the adapter's
        /// result is returned as it is.
        /// </summary>
        public Guid? Retire( DateTime retiredOn, Stock.Contracts.RetirementHeaderDto retirementHeader )
        {
            if( retiredOn == DateTime.MinValue )
            {
                retiredOn = DateTime.Now;
            }

            return _lostAndFoundAdapter.Retire( _list, retiredOn, _p, retirementHeader );
        }

        /// <summary>
        /// Uses the same date defaulting and inputs as Retire, but asks the adapter which items
        /// would be retired instead of retiring them.
        /// </summary>
        public ItemsToRetireDto GetItemsToRetire( DateTime retiredOn, Stock.Contracts.RetirementHeaderDto retirementHeader )
        {
            if( retiredOn == DateTime.MinValue )
            {
                retiredOn = DateTime.Now;
            }

            return _lostAndFoundAdapter.GetItemsToRetire( _list, retiredOn, _p, retirementHeader );
        }

        public bool GetIsStockpoint( Guid guid )
        {
            // Returns false both when the entity is not a stockpoint and when no entity is
            // returned for the id.
            var entity = _entitiesService.GetEntityDto( _p.ActingAs.OrgId, guid );
            return entity != null && entity.IsStockpoint;
        }
        #endregion
    }
}
