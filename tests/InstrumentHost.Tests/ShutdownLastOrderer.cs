using System.Collections.Generic;
using System.Linq;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace InstrumentHost.Tests
{
    /// <summary>Marks a test class whose tests end the core; they run after all others.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class EndsTheCoreAttribute : System.Attribute
    {
    }

    /// <summary>Keeps xunit's order but moves the tests of classes marked EndsTheCore to the end.</summary>
    public sealed class ShutdownLastOrderer : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(testCase => testCase.TestMethod.TestClass.Class.GetCustomAttributes(typeof(EndsTheCoreAttribute).AssemblyQualifiedName).Any() ? 1 : 0).ToList();
        }
    }
}
