// Stand-in for the Composite UI Application Block: Microsoft.Practices.CompositeUI.SmartParts, the views ("smart
// parts"), the workspaces that show them and the display information a workspace is given with a view.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    /// <summary>Marks a control as a view that workspaces show.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SmartPartAttribute : Attribute
    {
    }

    public interface ISmartPartInfo
    {
        string Title { get; set; }
    }

    public class SmartPartInfo : ISmartPartInfo
    {
        public string Title { get; set; }

        public string Description { get; set; }
    }

    /// <summary>Holds display information of several kinds and hands out the one a workspace asks for.</summary>
    public class SmartPartInfoProvider
    {
        public List<ISmartPartInfo> Items { get; } = new List<ISmartPartInfo>();

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return Items.FirstOrDefault(smartPartInfoType.IsInstanceOfType);
        }
    }

    /// <summary>Shows views; each kind of workspace lays them out in its own way.</summary>
    public interface IWorkspace
    {
        ReadOnlyCollection<object> SmartParts { get; }

        void Show(object smartPart);

        void Show(object smartPart, ISmartPartInfo smartPartInfo);

        void Activate(object smartPart);

        void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo);

        void Close(object smartPart);
    }

    public class WorkspaceEventArgs : EventArgs
    {
        public WorkspaceEventArgs(object smartPart)
        {
            SmartPart = smartPart;
        }

        public object SmartPart { get; }
    }
}
