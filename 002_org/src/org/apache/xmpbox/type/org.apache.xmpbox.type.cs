/*
 * Defines .NET attribute classes that carry the member values of the PropertyType and
 * StructuredType annotation interfaces, so C# code can place them on fields or types and callers
 * can read them back through the interface methods. Both classes keep their values in the
 * AnnotationAttributeBase base class by string key. Constructors and setters store the values with
 * setValue, or with setDefinition from an object array. The explicit interface methods fetch them
 * with getValue and cast them to the interface's return types.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;

namespace org.apache.xmpbox.type
{
    [Implements(new string[] { "org.apache.xmpbox.type.PropertyType" })]
    [InnerClass("org.apache.xmpbox.type.$ProxyPropertyType", Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PropertyTypeAttribute : ikvm.@internal.AnnotationAttributeBase, PropertyType
    {
        // Binds the instance to the PropertyType interface; every public constructor runs this
        // first.
        private PropertyTypeAttribute()
            : base(ikvm.@internal.ClassLiteral<PropertyType>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public PropertyTypeAttribute(object[] a)
            : this()
        {
            // Loads the member values from the array a in one step instead of one setValue per
            // member; EditorBrowsable hides this form from code completion.
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public PropertyTypeAttribute(org.apache.xmpbox.type.Types.__Enum type)
            : this()
        {
            setValue("type", type);
        }

        // The key "type" must stay identical to the one used in the constructor above, or this
        // lookup no longer reaches the stored value.
        Types PropertyType.type()
        {
            return (Types)getValue("type");
        }

        Cardinality PropertyType.card()
        {
            return (Cardinality) getValue("card");
        }

        // Write-only, so C# attribute syntax can give card as a named argument; it is read back
        // only through card() of the interface.
        [IKVM.Attributes.HideFromJava]
        public org.apache.xmpbox.type.Cardinality.__Enum card
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("card", value);
            }
        }
    }

    [Implements(new string[] { "org.apache.xmpbox.type.StructuredType" })]
    [InnerClass("org.apache.xmpbox.type.$ProxyStructuredType", Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class StructuredTypeAttribute : ikvm.@internal.AnnotationAttributeBase, StructuredType
    {
        private StructuredTypeAttribute()
            : base(ikvm.@internal.ClassLiteral<StructuredType>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public StructuredTypeAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public StructuredTypeAttribute(string @namespace, string preferedPrefix)
            : this()
        {
            // Each value goes under a key equal to its interface method name, which is the key
            // namespace() and preferedPrefix() look up below.
            setValue("namespace", @namespace);
            setValue("preferedPrefix", preferedPrefix);
        }

        String StructuredType.@namespace()
        {
            return (String)getValue("namespace");
        }

        String StructuredType.preferedPrefix()
        {
            return (String)getValue("preferedPrefix");
        }
    }
}
