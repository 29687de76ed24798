// Stands in for the Java-to-.NET bridge runtime's IKVM.Attributes namespace (IKVM.Runtime):
// the marker attributes the converted annotation classes carry, and the default of an annotation element.
using System;

namespace IKVM.Attributes
{
    /// <summary>The Java interfaces a converted class implements.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    public sealed class ImplementsAttribute : Attribute
    {
        public ImplementsAttribute(string[] interfaces)
        {
            Interfaces = interfaces;
        }

        public string[] Interfaces { get; }
    }

    /// <summary>The Java name and modifiers of a class that Java sees as an inner class.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Delegate)]
    public sealed class InnerClassAttribute : Attribute
    {
        public InnerClassAttribute(string innerClassName, Modifiers modifiers)
        {
            InnerClassName = innerClassName;
            Modifiers = modifiers;
        }

        public string InnerClassName { get; }

        public Modifiers Modifiers { get; }
    }

    /// <summary>Java access flags (values as the class file writes them).</summary>
    [Flags]
    public enum Modifiers : ushort
    {
        Final = 0x0010,
    }

    /// <summary>A member meant for .NET callers only.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class HideFromJavaAttribute : Attribute
    {
    }

    /// <summary>The default of an annotation element, in the form the attribute's constructors take.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class AnnotationDefaultAttribute : Attribute
    {
        public AnnotationDefaultAttribute(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
