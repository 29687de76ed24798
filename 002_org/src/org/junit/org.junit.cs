using System;
using System.ComponentModel;
using IKVM.Attributes;

namespace org.junit
{
    [ImplementsAttribute(new string[] { "org.junit.BeforeClass" })]
    [InnerClass("org.junit.$ProxyBeforeClass", IKVM.Attributes.Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class BeforeClassAttribute : ikvm.@internal.AnnotationAttributeBase, BeforeClass
    {
        public BeforeClassAttribute()
            : base(ikvm.@internal.ClassLiteral<BeforeClass>.Value)
        {
        }

        // Hidden from code completion so that only the parameterless form is offered; the array a
        // goes straight to setDefinition.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BeforeClassAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
    }

    [ImplementsAttribute(new string[] { "org.junit.Before" })]
    [InnerClass("org.junit.$ProxyBefore", IKVM.Attributes.Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class BeforeAttribute : ikvm.@internal.AnnotationAttributeBase, Before
    {
        public BeforeAttribute()
            : base(ikvm.@internal.ClassLiteral<Before>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public BeforeAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
    }

    [ImplementsAttribute(new string[] { "org.junit.AfterClass" })]
    [InnerClass("org.junit.$ProxyAfterClass", IKVM.Attributes.Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class AfterClassAttribute : ikvm.@internal.AnnotationAttributeBase, AfterClass
    {
        public AfterClassAttribute()
            : base(ikvm.@internal.ClassLiteral<AfterClass>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public AfterClassAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
    }

    [ImplementsAttribute(new string[] { "org.junit.FixMethodOrder" })]
    [InnerClass("org.junit.$ProxyFixMethodOrder", IKVM.Attributes.Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class FixMethodOrderAttribute : ikvm.@internal.AnnotationAttributeBase, FixMethodOrder
    {
        public FixMethodOrderAttribute()
            : base(ikvm.@internal.ClassLiteral<FixMethodOrder>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public FixMethodOrderAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        // Takes the __Enum form so C# can pass an enum constant, while value() casts the stored
        // entry to MethodSorters; both use the key "value".
        [IKVM.Attributes.HideFromJava]
        public FixMethodOrderAttribute(org.junit.runners.MethodSorters.__Enum value)
            : this()
        {
            setValue("value", value);
        }

        org.junit.runners.MethodSorters FixMethodOrder.value()
        {
            return (org.junit.runners.MethodSorters)getValue("value");
        }
    }
}
