/*
 * Defines .NET attribute classes for the Theory, FromDataPoints, ParametersSuppliedBy, DataPoints,
 * TestedOn and DataPoint annotation interfaces, each deriving from AnnotationAttributeBase. Every
 * class binds itself to its interface through the base constructor. Member values come in either
 * from an object array through setDefinition, or one at a time through setValue in a typed
 * constructor or a write-only property. The explicit interface methods read them back under the
 * same string keys, so renaming a key on one side breaks the other. AttributeUsage limits where C#
 * may place each attribute.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;

namespace org.junit.experimental.theories
{
    [ImplementsAttribute(new string[] { "org.junit.experimental.theories.Theory" })]
    [InnerClass("org.junit.experimental.theories.$ProxyTheory", IKVM.Attributes.Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class TheoryAttribute : ikvm.@internal.AnnotationAttributeBase, Theory
    {
        // Public, unlike the private constructors of the attributes that take a value, so Theory
        // can be written with no arguments at all.
        public TheoryAttribute()
            : base(ikvm.@internal.ClassLiteral<Theory>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TheoryAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        bool Theory.nullsAccepted()
        {
            // Reads the entry through getBooleanValue, so the interface method gets a plain bool
            // back instead of casting an object.
            return getBooleanValue("nullsAccepted");
        }

        [IKVM.Attributes.HideFromJava]
        public bool nullsAccepted
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("nullsAccepted", value);
            }
        }
    }

    [ImplementsAttribute(new string[] { "org.junit.experimental.theories.FromDataPoints" })]
    [InnerClass("org.junit.experimental.theories.$ProxyFromDataPoints", IKVM.Attributes.Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class FromDataPointsAttribute : ikvm.@internal.AnnotationAttributeBase, FromDataPoints
    {
        // Private, so C# code must use the string or array constructor.
        private FromDataPointsAttribute()
            : base(ikvm.@internal.ClassLiteral<FromDataPoints>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public FromDataPointsAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public FromDataPointsAttribute(string value)
            : this()
        {
            // Stores the name under "value", the key that value() reads below.
            setValue("value", value);
        }

        String FromDataPoints.value()
        {
            return (String)getValue("value");
        }
    }

    [ImplementsAttribute(new string[] { "org.junit.experimental.theories.ParametersSuppliedBy" })]
    [InnerClass("org.junit.experimental.theories.$ProxyParametersSuppliedBy", IKVM.Attributes.Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Parameter)]
    public sealed class ParametersSuppliedByAttribute : ikvm.@internal.AnnotationAttributeBase, ParametersSuppliedBy
    {
        private ParametersSuppliedByAttribute()
            : base(ikvm.@internal.ClassLiteral<ParametersSuppliedBy>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ParametersSuppliedByAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        // Takes a .NET Type so C# can write typeof(...) in the attribute; value() returns the same
        // "value" entry typed as java.lang.Class.
        [IKVM.Attributes.HideFromJava]
        public ParametersSuppliedByAttribute(global::System.Type value)
            : this()
        {
            setValue("value", value);
        }

        java.lang.Class ParametersSuppliedBy.value()
        {
            return (java.lang.Class)getValue("value");
        }
    }

    [ImplementsAttribute(new string[] { "org.junit.experimental.theories.DataPoints" })]
    [InnerClass("org.junit.experimental.theories.$ProxyDataPoints", IKVM.Attributes.Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field)]
    public sealed class DataPointsAttribute : ikvm.@internal.AnnotationAttributeBase, DataPoints
    {
        // Public, so DataPoints can be placed with no arguments; in that case no constructor here
        // stores value or ignoredExceptions.
        public DataPointsAttribute()
            : base(ikvm.@internal.ClassLiteral<DataPoints>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public DataPointsAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public DataPointsAttribute(string[] value)
            : this()
        {
            setValue("value", value);
        }

        String[] DataPoints.value()
        {
            return (String[])getValue("value");
        }

        // No constructor takes ignoredExceptions; in this class it is stored only by the property
        // below or through setDefinition.
        java.lang.Class[] DataPoints.ignoredExceptions()
        {
            return (java.lang.Class[])getValue("ignoredExceptions");
        }

        [IKVM.Attributes.HideFromJava]
        public global::System.Type[] ignoredExceptions
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("ignoredExceptions", value);
            }
        }
    }
}

namespace org.junit.experimental.theories.suppliers
{
    [Implements(new string[] { "org.junit.experimental.theories.suppliers.TestedOn" })]
    [InnerClass("org.junit.experimental.theories.suppliers.$ProxyTestedOn", Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class TestedOnAttribute : ikvm.@internal.AnnotationAttributeBase, TestedOn
    {
        // Binds the instance to TestedOn, which lives in the suppliers sub-namespace; the theories
        // namespace resumes after this class.
        private TestedOnAttribute()
            : base(ikvm.@internal.ClassLiteral<TestedOn>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TestedOnAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public TestedOnAttribute(int[] ints)
            : this()
        {
            // Stores the integer array under "ints", the key ints() reads and casts back to int[].
            setValue("ints", ints);
        }

        int[] TestedOn.ints()
        {
            return (int[])getValue("ints");
        }
    }
}

namespace org.junit.experimental.theories
{
    [Implements(new string[] { "org.junit.experimental.theories.DataPoint" })]
    [InnerClass("org.junit.experimental.theories.$ProxyDataPoint", Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field)]
    public sealed class DataPointAttribute : ikvm.@internal.AnnotationAttributeBase, DataPoint
    {
        // DataPoint has the same two members as DataPoints: an optional string array under "value"
        // and an optional class array under "ignoredExceptions".
        public DataPointAttribute()
            : base(ikvm.@internal.ClassLiteral<DataPoint>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public DataPointAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public DataPointAttribute(string[] value)
            : this()
        {
            setValue("value", value);
        }

        String[] DataPoint.value()
        {
            return (String[])getValue("value");
        }

        java.lang.Class[] DataPoint.ignoredExceptions()
        {
            return (java.lang.Class[])getValue("ignoredExceptions");
        }

        // Lets C# pass a Type array as a named argument; DataPoint.ignoredExceptions() reads the
        // same entry as a java.lang.Class array.
        [IKVM.Attributes.HideFromJava]
        public global::System.Type[] ignoredExceptions
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("ignoredExceptions", value);
            }
        }
    }
}
