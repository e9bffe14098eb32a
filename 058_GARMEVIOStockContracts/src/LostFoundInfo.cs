/*
 * Pairs a lost-and-found id with an entity id.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class LostFoundInfo{
        public  Guid LostFoundId {get;set;}
        public Guid EntityId {get; set;}
    }
}
