// Stands in for the Java class library as the bridge exposes it (java.lang, java.lang.annotation, java.util):
// only the types the converted files name.
namespace java.lang
{
    /// <summary>A Java class: one instance per .NET type, so class literals compare by reference as in Java.</summary>
    public sealed class Class
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<System.Type, Class> classes =
            new System.Collections.Concurrent.ConcurrentDictionary<System.Type, Class>();

        internal readonly System.Type type;

        private Class(System.Type type)
        {
            this.type = type;
        }

        internal static Class of(System.Type type)
        {
            return classes.GetOrAdd(type, t => new Class(t));
        }

        public string getName()
        {
            return type.FullName;
        }

        public override string ToString()
        {
            return (type.IsInterface ? "interface " : "class ") + getName();
        }
    }

    /// <summary>Base of a Java enum: its constants are the public static fields of the enum class.</summary>
    public abstract class Enum
    {
        private readonly string constant;

        protected Enum(string name)
        {
            constant = name;
        }

        public string name()
        {
            return constant;
        }

        public override string ToString()
        {
            return constant;
        }
    }

    public interface Comparable
    {
        int compareTo(object obj);
    }
}

namespace java.lang.annotation
{
    /// <summary>What every Java annotation interface extends.</summary>
    public interface Annotation
    {
        Class annotationType();
    }
}

namespace java.util
{
    public interface Iterator
    {
        bool hasNext();

        object next();

        void remove();
    }

    public abstract class Calendar
    {
    }

    public abstract class TimeZone
    {
    }
}
