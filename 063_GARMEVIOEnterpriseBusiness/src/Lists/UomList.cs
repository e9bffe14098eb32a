/*
 * Fetches one Uom by id through an IDaUom adapter resolved from the Ioc container at construction.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Lists;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class UomList
    {
        private readonly IDaUom _uoms;

        public UomList()
        {
            _uoms = Ioc.Resolve<IDaUom>();
        }

        public Uom GetById(Guid uomId)
        {
            return _uoms.GetById(uomId);
        }
    }
}
