// Puts the Java annotation attributes of 002_org on its own members and prints what reads back
// through each annotation's Java interface.
using System;
using System.Linq;
using System.Reflection;
using org.apache.xmpbox.type;
using org.junit;
using org.junit.experimental.categories;
using org.junit.experimental.theories;
using org.junit.experimental.theories.suppliers;
using org.junit.runners;

namespace org.Example
{
    /// <summary>
    /// Empty classes that serve only as Type arguments to the Category and ParametersSuppliedBy
    /// attributes.
    /// </summary>
    public class Fast { }

    public class Slow { }

    public class Supplier { }

    [FixMethodOrder(MethodSorters.__Enum.NAME_ASCENDING)]
    [Category(new[] { typeof(Fast), typeof(Slow) })]
    public class Sample
    {
        [Rule]
        public object rule;

        [DataPoints(new[] { "small", "large" })]
        public static int[] numbers;

        // This is the object[] form of the constructor: alternating member names and values, here
        // "value" with a string array and "ignoredExceptions" with a Type array.
        [DataPoint(new object[] { "value", new[] { "zero" }, "ignoredExceptions", new[] { typeof(ArgumentException) } })]
        public static int zero;

        [BeforeClass]
        public static void beforeClass() { }

        [Before]
        public void before() { }

        [AfterClass]
        public static void afterClass() { }

        [Theory]
        public void theory([FromDataPoints("small")] int a, [TestedOn(new[] { 1, 2, 3 })] int b, [ParametersSuppliedBy(typeof(Supplier))] int c) { }

        // Same name and value form, setting nullsAccepted to false, in contrast with the plain
        // Theory on theory.
        [Theory(new object[] { "nullsAccepted", false })]
        public void strictTheory() { }
    }

    /// <summary>
    /// No argument is given, so the value printed for this class is whatever default the attribute
    /// supplies.
    /// </summary>
    [FixMethodOrder]
    public class DefaultOrder { }

    [StructuredType("http://ns.example.org/sample/1.0/", "smp")]
    public class SampleType
    {
        [PropertyType(Types.__Enum.Text)]
        public static string title;

        /// <summary>
        /// The name and value pairs set both type and card, while title sets only its type through
        /// the typed constructor.
        /// </summary>
        [PropertyType(new object[] { "type", Types.__Enum.Date, "card", Cardinality.__Enum.Seq })]
        public static string dates;
    }

    public static class Program
    {
        public static void Main()
        {
            Type sample = typeof(Sample);
            MethodInfo theory = sample.GetMethod("theory");
            ParameterInfo[] parameters = theory.GetParameters();

            Console.WriteLine("1. lifecycle");
            Console.WriteLine("   rule:        " + Read<Rule>(sample.GetField("rule")).annotationType());
            Console.WriteLine("   beforeClass: " + Read<BeforeClass>(sample.GetMethod("beforeClass")).annotationType());
            Console.WriteLine("   before:      " + Read<Before>(sample.GetMethod("before")).annotationType());
            Console.WriteLine("   afterClass:  " + Read<AfterClass>(sample.GetMethod("afterClass")).annotationType());

            Console.WriteLine("2. FixMethodOrder");
            // value() returns the MethodSorters value given on Sample.
            Console.WriteLine("   Sample:       " + Read<FixMethodOrder>(sample).value());
            Console.WriteLine("   DefaultOrder: " + Read<FixMethodOrder>(typeof(DefaultOrder)).value());

            Console.WriteLine("3. Category");
            Console.WriteLine("   Sample: " + Join(Read<Category>(sample).value()));

            Console.WriteLine("4. theories");
            Console.WriteLine("   theory nullsAccepted:       " + Read<Theory>(theory).nullsAccepted());
            Console.WriteLine("   strictTheory nullsAccepted: " + Read<Theory>(sample.GetMethod("strictTheory")).nullsAccepted());
            Console.WriteLine("   FromDataPoints:             " + Read<FromDataPoints>(parameters[0]).value());
            Console.WriteLine("   TestedOn ints:              " + Join(Read<TestedOn>(parameters[1]).ints()));
            Console.WriteLine("   ParametersSuppliedBy:       " + Read<ParametersSuppliedBy>(parameters[2]).value());
            DataPoints points = Read<DataPoints>(sample.GetField("numbers"));
            // Only value was given to DataPoints, so ignoredExceptions prints whatever the
            // attribute returns by default.
            Console.WriteLine("   DataPoints value:           " + Join(points.value()) + ", ignoredExceptions: [" + Join(points.ignoredExceptions()) + "]");
            DataPoint point = Read<DataPoint>(sample.GetField("zero"));
            Console.WriteLine("   DataPoint value:            " + Join(point.value()) + ", ignoredExceptions: [" + Join(point.ignoredExceptions()) + "]");

            Console.WriteLine("5. xmpbox");
            StructuredType structured = Read<StructuredType>(typeof(SampleType));
            // The @ prefix lets the C# keyword namespace be used as a method name.
            Console.WriteLine("   StructuredType: namespace " + structured.@namespace() + ", preferedPrefix " + structured.preferedPrefix());
            PropertyType title = Read<PropertyType>(typeof(SampleType).GetField("title"));
            Console.WriteLine("   title: type " + title.type() + ", card " + title.card());
            PropertyType dates = Read<PropertyType>(typeof(SampleType).GetField("dates"));
            Console.WriteLine("   dates: type " + dates.type() + ", card " + dates.card());

            Console.WriteLine("6. object[] constructor against the typed one");
            // A directly constructed attribute is cast to its Java interface, the same view Read
            // gives of an attribute taken from a member.
            var typed = (Category)new CategoryAttribute(new[] { typeof(Fast) });
            var definition = (Category)new CategoryAttribute(new object[] { "value", new[] { typeof(Fast) } });
            // == compares the first Type from each construction form, so true means both forms
            // stored the same class.
            Console.WriteLine("   Category: " + Join(typed.value()) + " / " + Join(definition.value()) + ", same class: " + (typed.value()[0] == definition.value()[0]));
            var order = (FixMethodOrder)new FixMethodOrderAttribute(new object[] { "value", MethodSorters.__Enum.JVM });
            Console.WriteLine("   FixMethodOrder: " + ((FixMethodOrder)new FixMethodOrderAttribute(MethodSorters.__Enum.JVM)).value() + " / " + order.value());
        }

        // The attribute on the member, seen through its Java annotation interface.
        private static T Read<T>(ICustomAttributeProvider member)
        {
            // GetCustomAttributes(false) ignores inherited attributes, and Single throws
            // InvalidOperationException unless exactly one attribute on the member implements T.
            return member.GetCustomAttributes(false).OfType<T>().Single();
        }

        private static string Join<T>(T[] values)
        {
            // Each element is turned into text with ToString, so a null element throws
            // NullReferenceException; an empty array gives an empty string.
            return string.Join(", ", values.Select(v => v.ToString()));
        }
    }
}
