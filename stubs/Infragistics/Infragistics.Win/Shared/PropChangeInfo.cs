// Stand-in for the Infragistics library (Infragistics.Shared): the notice a sub-object (such as a grid cell) raises
// when one of its properties changes.
namespace Infragistics.Shared
{
    /// <summary>Tells which object changed and which of its properties.</summary>
    public class PropChangeInfo
    {
        public PropChangeInfo(object source, string propertyName)
        {
            Source = source;
            PropertyName = propertyName;
        }

        /// <summary>The object whose property changed.</summary>
        public object Source { get; }

        /// <summary>The name of the changed property.</summary>
        public string PropertyName { get; }
    }

    /// <summary>Handler of SubObjectPropChanged.</summary>
    public delegate void SubObjectPropChangeEventHandler(PropChangeInfo propChange);
}
