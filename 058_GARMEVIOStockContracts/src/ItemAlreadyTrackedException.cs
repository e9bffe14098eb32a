/*
 * Exception that carries only a message and no extra state.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class ItemAlreadyTrackedException : Exception
    {
        public ItemAlreadyTrackedException(string message)
            :base(message)
        {}
    }
}
