using System.Linq;
using System.Reflection;
using QuabeLor.Servers.pt.ixlavan.ghws;
using QuabeLor.Servers.Shedules;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>J126: the ixlavan services list is grouped by employee, each service a rule of that employee.</summary>
    public class UserServicosTests
    {
        [Fact]
        public void ServicosAgrupadosPorFuncionario()
        {
            var lista = new servicesList
            {
                services = new[]
                {
                    new serviceEmployee { employeeNumber = 7, serviceName = "Lavandaria", serviceID = 11 },
                    new serviceEmployee { employeeNumber = 9, serviceName = "Cantina", serviceID = 12 },
                    new serviceEmployee { employeeNumber = 7, serviceName = "Cantina", serviceID = 12 },
                }
            };
            var l = new UserServicosList();
            typeof(UserServicosList).GetMethod("SelectFromIXLAVAN", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l, new object[] { lista });

            Assert.Equal(2, l.Count);
            Assert.Equal(new[] { "11", "12" }, l.GetFromUserID(7).Servicos.Select(r => r.ExternalID));
            Assert.Equal("Cantina", Assert.Single(l.GetFromUserID(9).Servicos).Nome);
            Assert.Null(l.GetFromUserID(8));
        }
    }
}
