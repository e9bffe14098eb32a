// Stand-in for the Composite UI Application Block: Microsoft.Practices.CompositeUI.Utility.DataEventArgs, event
// arguments that carry one value.
using System;

namespace Microsoft.Practices.CompositeUI.Utility
{
    public class DataEventArgs<TData> : EventArgs
    {
        public DataEventArgs(TData data)
        {
            Data = data;
        }

        public TData Data { get; }
    }
}
