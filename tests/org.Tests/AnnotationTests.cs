/*
 * Checks that attribute classes standing for JUnit and xmpbox annotations read back through their
 * annotation interfaces with the values given, or with defaults where none are given. Private
 * classes carry the attributes only as markers. Read finds one attribute on a type, field, method
 * or parameter and returns it as the interface type, and each test then calls that interface's
 * methods. Attributes take either typed constructor arguments or a definition form, an object
 * array of member-name and value pairs, and the last test checks that both forms give the same
 * values.
 */
using System;
using System.Linq;
using System.Reflection;
using org.apache.xmpbox.type;
using org.junit;
using org.junit.experimental.categories;
using org.junit.experimental.theories;
using org.junit.experimental.theories.suppliers;
using org.junit.runners;
using Assert = Xunit.Assert;
using Fact = Xunit.FactAttribute;

namespace org.Tests
{
    public class AnnotationTests
    {
        /// <summary>
        /// Marked carries the attributes under test; its members exist only for reflection to find,
        /// and their values and bodies are never used.
        /// </summary>
        [FixMethodOrder(MethodSorters.__Enum.JVM)]
        [Category(new[] { typeof(string), typeof(int) })]
        private class Marked
        {
            [Rule] public object rule;
            // The typed array constructor sets value() and leaves ignoredExceptions() at its empty
            // default.
            [DataPoints(new[] { "a", "b" })] public static int[] points;
            // The definition form sets only ignoredExceptions, so value() stays empty.
            [DataPoint(new object[] { "ignoredExceptions", new[] { typeof(ArgumentException) } })] public static int point;

            [BeforeClass] public static void beforeClass() { }
            [Before] public void before() { }
            [AfterClass] public static void afterClass() { }
            // The tests read each parameter attribute by its position from GetParameters, so the
            // order of the parameters matters.
            [Theory] public void theory([FromDataPoints("a")] int a, [TestedOn(new[] { 4, 5 })] int b, [ParametersSuppliedBy(typeof(Marked))] int c) { }
            // A Theory without arguments accepts nulls; this definition form turns that off.
            [Theory(new object[] { "nullsAccepted", false })] public void strict() { }
        }

        /// <summary>
        /// With no argument, the sorter is expected to be MethodSorters.DEFAULT.
        /// </summary>
        [FixMethodOrder]
        private class Unordered { }

        [StructuredType("http://ns/", "p")]
        private class Structured
        {
            /// <summary>
            /// Gives only a type, so its cardinality is expected to default to Simple; bag sets
            /// both type and cardinality by name.
            /// </summary>
            [PropertyType(Types.__Enum.Integer)] public static int plain;
            [PropertyType(new object[] { "type", Types.__Enum.Text, "card", Cardinality.__Enum.Bag })] public static string bag;
        }

        /// <summary>
        /// Looks only at attributes declared on the member itself, not inherited ones. Single
        /// throws when there is no T or more than one, which fails the test.
        /// </summary>
        private static T Read<T>(ICustomAttributeProvider member) => member.GetCustomAttributes(false).OfType<T>().Single();

        private static MethodInfo Method(string name) => typeof(Marked).GetMethod(name);

        [Fact]
        public void LifecycleAttributesReadBackAsTheirAnnotation()
        {
            // annotationType() reports the JUnit annotation's name, not the name of the .NET
            // attribute class.
            Assert.Equal("org.junit.Rule", Read<Rule>(typeof(Marked).GetField("rule")).annotationType().getName());
            Assert.Equal("org.junit.BeforeClass", Read<BeforeClass>(Method("beforeClass")).annotationType().getName());
            Assert.Equal("org.junit.Before", Read<Before>(Method("before")).annotationType().getName());
            Assert.Equal("org.junit.AfterClass", Read<AfterClass>(Method("afterClass")).annotationType().getName());
        }

        [Fact]
        public void FixMethodOrderGivesTheSorterOrItsDefault()
        {
            // Assert.Same shows that the enum value maps to the shared MethodSorters instance.
            Assert.Same(MethodSorters.JVM, Read<FixMethodOrder>(typeof(Marked)).value());
            Assert.Same(MethodSorters.DEFAULT, Read<FixMethodOrder>(typeof(Unordered)).value());
        }

        [Fact]
        public void CategoryGivesTheClasses()
        {
            // getName() on each class gives the .NET full type name.
            Assert.Equal(new[] { "System.String", "System.Int32" }, Read<Category>(typeof(Marked)).value().Select(c => c.getName()));
        }

        [Fact]
        public void TheoryAttributesGiveTheirValuesOrDefaults()
        {
            ParameterInfo[] parameters = Method("theory").GetParameters();
            Assert.True(Read<Theory>(Method("theory")).nullsAccepted());
            Assert.False(Read<Theory>(Method("strict")).nullsAccepted());
            Assert.Equal("a", Read<FromDataPoints>(parameters[0]).value());
            Assert.Equal(new[] { 4, 5 }, Read<TestedOn>(parameters[1]).ints());
            // ParametersSuppliedBy returns the class it was given, so its name is Marked's full
            // name.
            Assert.Equal(typeof(Marked).FullName, Read<ParametersSuppliedBy>(parameters[2]).value().getName());

            DataPoints points = Read<DataPoints>(typeof(Marked).GetField("points"));
            Assert.Equal(new[] { "a", "b" }, points.value());
            Assert.Empty(points.ignoredExceptions());
            DataPoint point = Read<DataPoint>(typeof(Marked).GetField("point"));
            Assert.Empty(point.value());
            Assert.Equal("System.ArgumentException", point.ignoredExceptions().Single().getName());
        }

        [Fact]
        public void XmpboxAttributesGiveTypeCardAndNamespace()
        {
            StructuredType structured = Read<StructuredType>(typeof(Structured));
            // @namespace escapes the C# keyword namespace.
            Assert.Equal("http://ns/", structured.@namespace());
            Assert.Equal("p", structured.preferedPrefix());
            PropertyType plain = Read<PropertyType>(typeof(Structured).GetField("plain"));
            Assert.Same(Types.Integer, plain.type());
            Assert.Same(Cardinality.Simple, plain.card());
            PropertyType bag = Read<PropertyType>(typeof(Structured).GetField("bag"));
            Assert.Same(Types.Text, bag.type());
            Assert.Same(Cardinality.Bag, bag.card());
        }

        [Fact]
        public void DefinitionFormGivesWhatTheTypedConstructorsGive()
        {
            // Each pair builds the same attribute twice: once with typed arguments and once in
            // definition form, which names each member before its value.
            Assert.Same(((Category)new CategoryAttribute(new[] { typeof(int) })).value().Single(),
                ((Category)new CategoryAttribute(new object[] { "value", new[] { typeof(int) } })).value().Single());
            Assert.Same(((FixMethodOrder)new FixMethodOrderAttribute(MethodSorters.__Enum.NAME_ASCENDING)).value(),
                ((FixMethodOrder)new FixMethodOrderAttribute(new object[] { "value", MethodSorters.__Enum.NAME_ASCENDING })).value());
            var typed = (StructuredType)new StructuredTypeAttribute("http://ns/", "p");
            var defined = (StructuredType)new StructuredTypeAttribute(new object[] { "namespace", "http://ns/", "preferedPrefix", "p" });
            // The two strings are compared after concatenation, so one assertion covers both
            // members.
            Assert.Equal(typed.@namespace() + typed.preferedPrefix(), defined.@namespace() + defined.preferedPrefix());
            Assert.Equal(((TestedOn)new TestedOnAttribute(new[] { 7 })).ints(), ((TestedOn)new TestedOnAttribute(new object[] { "ints", new[] { 7 } })).ints());
        }
    }
}
