// Stand-in for Microsoft.Practices.ObjectBuilder, the builder of the Composite UI Application Block: creates an object
// through its injection constructor, injects [ServiceDependency] and [CreateNew] properties, hands it to the event
// broker and registers the workspaces a control holds.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.ObjectBuilder
{
    internal static class Builder
    {
        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Calls the [InjectionConstructor], else the parameterless constructor, else the only public one; each
        /// parameter is resolved in <paramref name="workItem"/>, an optional one (the view ctrLogin(bool = false)) left
        /// at its default.
        /// </summary>
        public static object Construct(Type type, WorkItem workItem)
        {
            var constructors = type.GetConstructors();
            var constructor = constructors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), false))
                              ?? type.GetConstructor(Type.EmptyTypes)
                              ?? (constructors.Length == 1 ? constructors[0] : null);
            if (constructor == null)
                throw new InvalidOperationException("The builder finds no constructor to call on " + type + ".");

            var args = constructor.GetParameters()
                .Select(p => p.IsDefined(typeof(CreateNewAttribute), false)
                    ? workItem.Items.AddNew(p.ParameterType, null)
                    : p.IsOptional ? p.DefaultValue
                    : Resolve(p.ParameterType, workItem, null))
                .ToArray();
            try
            {
                return constructor.Invoke(args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Injects the properties of an object just added to <paramref name="workItem"/> and wires it up.</summary>
        public static void BuildUp(object item, WorkItem workItem)
        {
            for (var type = item.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (var property in type.GetProperties(Declared))
                {
                    if (property.GetIndexParameters().Length != 0)
                        continue;
                    if (property.IsDefined(typeof(ServiceDependencyAttribute), false))
                        property.SetValue(item, Resolve(property.PropertyType, workItem, item), null);
                    else if (property.IsDefined(typeof(CreateNewAttribute), false))
                        property.SetValue(item, workItem.Items.AddNew(property.PropertyType, null), null);
                }
            }

            workItem.Broker.Register(item);

            if (item is Control control)
                RegisterWorkspaces(control, workItem);
        }

        /// <summary>
        /// A dependency is the WorkItem itself or the nearest parent WorkItem of the asked type (never the object being
        /// built).
        /// </summary>
        private static object Resolve(Type type, WorkItem workItem, object built)
        {
            for (var candidate = workItem; candidate != null; candidate = candidate.Parent)
            {
                if (!ReferenceEquals(candidate, built) && type.IsInstanceOfType(candidate))
                    return candidate;
            }
            throw new InvalidOperationException("No WorkItem of type " + type + " is above the object being built.");
        }

        /// <summary>
        /// The workspaces a control keeps in its fields (designer components and child controls) are registered in the
        /// WorkItem under their WorkspaceName, else under the field's name; a name already taken is left as it is.
        /// </summary>
        private static void RegisterWorkspaces(Control control, WorkItem workItem)
        {
            for (var type = control.GetType(); type != typeof(Control); type = type.BaseType)
            {
                foreach (var field in type.GetFields(Declared))
                {
                    if (!typeof(IWorkspace).IsAssignableFrom(field.FieldType))
                        continue;
                    if (!(field.GetValue(control) is IWorkspace workspace))
                        continue;
                    var name = TypeDescriptor.GetProperties(workspace)["WorkspaceName"]?.GetValue(workspace) as string;
                    if (string.IsNullOrEmpty(name))
                        name = field.Name;
                    if (!workItem.Workspaces.Contains(name))
                        workItem.Workspaces.Add(workspace, name);
                }
            }
        }
    }
}
