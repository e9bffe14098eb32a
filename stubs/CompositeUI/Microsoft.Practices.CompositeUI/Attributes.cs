// Stand-in for the Composite UI Application Block: the injection attributes of Microsoft.Practices.CompositeUI
// ([ServiceDependency], [CreateNew]) and Microsoft.Practices.ObjectBuilder ([InjectionConstructor]), read by the builder
// when a WorkItem adds an object.
using System;

namespace Microsoft.Practices.CompositeUI
{
    /// <summary>
    /// The property or parameter receives the WorkItem it is built in, or the nearest parent WorkItem assignable to its
    /// type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class ServiceDependencyAttribute : Attribute
    {
    }

    /// <summary>The property or parameter receives a new object of its type, built into the same WorkItem.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class CreateNewAttribute : Attribute
    {
    }
}

namespace Microsoft.Practices.ObjectBuilder
{
    /// <summary>The constructor the builder calls when the class has several.</summary>
    [AttributeUsage(AttributeTargets.Constructor)]
    public sealed class InjectionConstructorAttribute : Attribute
    {
    }
}
