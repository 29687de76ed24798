/*
 * Defines RuleAttribute, a marker attribute for methods and fields with no members of its own. The
 * public parameterless constructor lets C# apply it bare, and the array constructor loads its
 * values through setDefinition.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;

namespace org.junit
{
    [Implements(new string[] { "org.junit.Rule" })]
    [InnerClass("org.junit.$ProxyRule", Modifiers.Final)]
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field)]
    public sealed class RuleAttribute : ikvm.@internal.AnnotationAttributeBase, Rule
    {
        public RuleAttribute()
            : base(ikvm.@internal.ClassLiteral<Rule>.Value)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public RuleAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }
    }
}
