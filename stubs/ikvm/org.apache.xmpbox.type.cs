// Stands in for Apache PDFBox xmpbox's type annotations and enums (xmpbox.jar as the bridge converts it):
// only the elements the attribute classes in 002_org implement, and a few of the enums' constants.
using System;
using IKVM.Attributes;

namespace org.apache.xmpbox.type
{
    public interface PropertyType : java.lang.annotation.Annotation
    {
        Types type();

        [AnnotationDefault(Cardinality.__Enum.Simple)]
        Cardinality card();
    }

    public interface StructuredType : java.lang.annotation.Annotation
    {
        String @namespace();

        String preferedPrefix();
    }

    /// <summary>
    /// Only nine of xmpbox's Types constants are here, while the real enum has many more; a name
    /// missing here has no field to stand for it.
    /// </summary>
    public sealed class Types : java.lang.Enum
    {
        public static readonly Types Text = new Types("Text");
        public static readonly Types Date = new Types("Date");
        public static readonly Types Boolean = new Types("Boolean");
        public static readonly Types Integer = new Types("Integer");
        public static readonly Types Real = new Types("Real");
        public static readonly Types URI = new Types("URI");
        public static readonly Types URL = new Types("URL");
        public static readonly Types ProperName = new Types("ProperName");
        public static readonly Types LangAlt = new Types("LangAlt");

        private Types(string name)
            : base(name)
        {
        }

        public enum __Enum
        {
            Text,
            Date,
            Boolean,
            Integer,
            Real,
            URI,
            URL,
            ProperName,
            LangAlt,
        }
    }

    public sealed class Cardinality : java.lang.Enum
    {
        public static readonly Cardinality Simple = new Cardinality("Simple");
        public static readonly Cardinality Bag = new Cardinality("Bag");
        public static readonly Cardinality Seq = new Cardinality("Seq");
        public static readonly Cardinality Alt = new Cardinality("Alt");

        private Cardinality(string name)
            : base(name)
        {
        }

        public enum __Enum
        {
            Simple,
            Bag,
            Seq,
            Alt,
        }
    }
}
