// Stands in for JUnit 4's annotation interfaces and the MethodSorters enum (junit.jar as the bridge converts it):
// only the elements the attribute classes in 002_org implement, with JUnit's defaults.
using System;
using IKVM.Attributes;

namespace org.junit
{
    public interface BeforeClass : java.lang.annotation.Annotation
    {
    }

    public interface Before : java.lang.annotation.Annotation
    {
    }

    public interface AfterClass : java.lang.annotation.Annotation
    {
    }

    public interface Rule : java.lang.annotation.Annotation
    {
    }

    public interface FixMethodOrder : java.lang.annotation.Annotation
    {
        [AnnotationDefault(org.junit.runners.MethodSorters.__Enum.DEFAULT)]
        org.junit.runners.MethodSorters value();
    }
}

namespace org.junit.runners
{
    /// <summary>
    /// Unlike JUnit's MethodSorters, these constants carry only a name and no method comparator
    /// (getComparator).
    /// </summary>
    public sealed class MethodSorters : java.lang.Enum
    {
        public static readonly MethodSorters NAME_ASCENDING = new MethodSorters("NAME_ASCENDING");
        public static readonly MethodSorters JVM = new MethodSorters("JVM");
        public static readonly MethodSorters DEFAULT = new MethodSorters("DEFAULT");

        private MethodSorters(string name)
            : base(name)
        {
        }

        public enum __Enum
        {
            NAME_ASCENDING,
            JVM,
            DEFAULT,
        }
    }
}

namespace org.junit.experimental.categories
{
    public interface Category : java.lang.annotation.Annotation
    {
        java.lang.Class[] value();
    }
}

namespace org.junit.experimental.theories
{
    public interface Theory : java.lang.annotation.Annotation
    {
        [AnnotationDefault(true)]
        bool nullsAccepted();
    }

    public interface FromDataPoints : java.lang.annotation.Annotation
    {
        String value();
    }

    public interface ParametersSuppliedBy : java.lang.annotation.Annotation
    {
        java.lang.Class value();
    }

    public interface DataPoints : java.lang.annotation.Annotation
    {
        [AnnotationDefault(new string[0])]
        String[] value();

        [AnnotationDefault(new Type[0])]
        java.lang.Class[] ignoredExceptions();
    }

    public interface DataPoint : java.lang.annotation.Annotation
    {
        [AnnotationDefault(new string[0])]
        String[] value();

        [AnnotationDefault(new Type[0])]
        java.lang.Class[] ignoredExceptions();
    }
}

namespace org.junit.experimental.theories.suppliers
{
    public interface TestedOn : java.lang.annotation.Annotation
    {
        int[] ints();
    }
}
