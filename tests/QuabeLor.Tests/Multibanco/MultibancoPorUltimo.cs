using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("QuabeLor.Tests.Multibanco.MultibancoPorUltimo", "QuabeLor.Tests")]

namespace QuabeLor.Tests.Multibanco
{
    /// <summary>
    /// Runs the Multibanco tests last. Under Mono, reading the web service's Settings.Default leaves
    /// ConfigurationManager.AppSettings without the test assembly's keys (DBserver, ...), which the data tests
    /// read for the database.
    /// </summary>
    public class MultibancoPorUltimo : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.Contains(".Multibanco.") ? 1 : 0);
        }
    }
}
