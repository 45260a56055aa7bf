using System;

namespace LanvoDex.Revit.FramingExtensions4D.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged for the property named by its caller.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
