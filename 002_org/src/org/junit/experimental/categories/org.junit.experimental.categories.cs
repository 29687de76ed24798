/*
 * Defines CategoryAttribute, the .NET attribute form of the Category annotation, whose only member
 * holds an array of classes. A C# caller passes .NET Type objects, and value() reads the same
 * "value" entry back as a java.lang.Class array.
 */
using System.ComponentModel;
using IKVM.Attributes;

namespace org.junit.experimental.categories
{
    [ImplementsAttribute(new string[] { "org.junit.experimental.categories.Category" })]
    [InnerClass("org.junit.experimental.categories.$ProxyCategory", IKVM.Attributes.Modifiers.Final)]
    public sealed class CategoryAttribute : ikvm.@internal.AnnotationAttributeBase, Category
    {
        private CategoryAttribute()
            : base(ikvm.@internal.ClassLiteral<Category>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public CategoryAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public CategoryAttribute(global::System.Type[] value)
            : this()
        {
            setValue("value", value);
        }

        java.lang.Class[] Category.value()
        {
            return (java.lang.Class[])getValue("value");
        }
    }
}
