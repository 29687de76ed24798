// Stands in for the Java-to-.NET bridge runtime's ikvm.internal namespace (IKVM.Runtime):
// the base class of converted Java annotations and the class-literal helper.
using System;
using System.Collections.Generic;
using System.Reflection;
using IKVM.Attributes;

namespace ikvm.@internal
{
    /// <summary>
    /// Base of an attribute that carries a Java annotation. Keeps the element values given
    /// and hands them back in their Java form, typed as the annotation interface's element.
    /// </summary>
    public abstract class AnnotationAttributeBase : Attribute, java.lang.annotation.Annotation
    {
        private readonly java.lang.Class annotation;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        protected AnnotationAttributeBase(java.lang.Class annotationType)
        {
            annotation = annotationType;
        }

        public java.lang.Class annotationType()
        {
            return annotation;
        }

        /// <summary>Takes the annotation as name/value pairs: { name1, value1, name2, value2, ... }.</summary>
        protected void setDefinition(object[] definition)
        {
            for (int i = 0; i + 1 < definition.Length; i += 2)
            {
                setValue((string)definition[i], definition[i + 1]);
            }
        }

        protected void setValue(string name, object value)
        {
            values[name] = value;
        }

        /// <summary>The element's value, else its default, converted to the element's Java type.</summary>
        protected object getValue(string name)
        {
            MethodInfo element = annotation.type.GetMethod(name);
            object value;
            if (!values.TryGetValue(name, out value))
            {
                var declared = (AnnotationDefaultAttribute)GetCustomAttribute(element, typeof(AnnotationDefaultAttribute));
                if (declared == null)
                {
                    throw new InvalidOperationException(annotation.getName() + " has no value for " + name);
                }
                value = declared.Value;
            }
            return ToJava(value, element.ReturnType);
        }

        protected bool getBooleanValue(string name)
        {
            return (bool)getValue(name);
        }

        // Type -> java.lang.Class, a nested __Enum constant -> the Java enum constant, arrays element by element (a fresh copy each time).
        private static object ToJava(object value, Type to)
        {
            if (to.IsArray && value is Array from)
            {
                Type element = to.GetElementType();
                Array copy = Array.CreateInstance(element, from.Length);
                for (int i = 0; i < from.Length; i++)
                {
                    copy.SetValue(ToJava(from.GetValue(i), element), i);
                }
                return copy;
            }
            if (value is Type type && to == typeof(java.lang.Class))
            {
                return java.lang.Class.of(type);
            }
            if (value is Enum constant && typeof(java.lang.Enum).IsAssignableFrom(to))
            {
                return to.GetField(constant.ToString(), BindingFlags.Public | BindingFlags.Static).GetValue(null);
            }
            return value;
        }
    }

    /// <summary>The java.lang.Class of a .NET type, as a Java class literal (T.class).</summary>
    public static class ClassLiteral<T>
    {
        public static java.lang.Class Value
        {
            get { return java.lang.Class.of(typeof(T)); }
        }
    }
}
