/*
 * Checks that ConfigSectionHandler turns a Connections XML section into AppConnectionStrings, and
 * gives null for a section with any other root element.
 */
using System.Xml;
using QuabeLor.Applications.Configs;
using Xunit;

namespace QuabeLor.Tests.Core
{
    public class ConfigSectionHandlerTests
    {
        [Fact]
        public void ConnectionsSectionIsReadIntoTheApplicationConnections()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Connections><ArrayOfConnectionStringSetting>"
                + "<ConnectionStringSetting><Name>SIGE3</Name><ConnectionString>Server=localhost;Database=SIGE3</ConnectionString><ProviderName>MySqlConnector</ProviderName></ConnectionStringSetting>"
                + "</ArrayOfConnectionStringSetting></Connections>");

            // The parent and context arguments are null, and the handler still builds the list
            // from the node it is given.
            AppConnectionStrings cs = new ConfigSectionHandler().Create(null, null, doc.DocumentElement) as AppConnectionStrings;

            Assert.NotNull(cs);
            Assert.Single(cs);
            // The single setting keeps its Name and ConnectionString exactly as written in the
            // XML.
            Assert.Equal("SIGE3", cs[0].Name);
            Assert.Equal("Server=localhost;Database=SIGE3", cs[0].ConnectionString);
        }

        [Fact]
        public void AMissingConnectionsSectionGivesNothing()
        {
            XmlDocument doc = new XmlDocument();
            // A root element with another name gives null rather than an empty list.
            doc.LoadXml("<Outra/>");
            Assert.Null(new ConfigSectionHandler().Create(null, null, doc.DocumentElement));
        }
    }
}
