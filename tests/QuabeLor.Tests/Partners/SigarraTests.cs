using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.SIGARA;
using QuabeLor.Partners.SIGARRA2;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J087: SIGARRA sync, users' side: the SIGARRA pages of people (SOAP, answered here by a local listener) become
    /// users with a card of their process number and their group; an inactive person's card is then put out of use.
    /// </summary>
    public class SigarraTests
    {
        [Fact]
        public void PeopleOfTheServiceBecomeUsersAndAnInactiveOneLosesItsCard()
        {
            TestApp.Start();
            long processo = 800000 + DateTime.Now.Ticks % 99999;
            string ns = "http://tempuri.org/GPAG_UNICARD_WS";
            var serializador = new XmlSerializer(typeof(UNICARD_USER_TABLE_CType), new XmlRootAttribute("RETURN") { Namespace = ns });
            string estado = "1";
            Assert.Null(Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno));
            using (var sigarra = new LocalHttp((r, corpo) =>
            {
                var tabela = new UNICARD_USER_TABLE_CType { UNICARD_USER_TABLE_C = new UNICARD_USER_TABLE_CTypeUNICARD_USER_TABLE_C { UNICARD_USERS = new UNICARD_USER_TYPE_IntType[0] } };
                if (XDocument.Parse(corpo).Descendants(XName.Get("P_PAGINA", ns)).Single().Value == "1")
                    tabela.UNICARD_USER_TABLE_C.UNICARD_USERS = new[] { new UNICARD_USER_TYPE_IntType { PROCESSO = processo.ToString(), NOME = "Miguel Ângelo Rocha", NOMECARTAO = "Miguel Rocha", SERIALCARTAO = "4095", ESTADO = estado, CLASSE = "1", GRUPO = "Engenharia " + processo, SEXO = "M", DATANASCIMENTO = "2003-02-01" } };
                var w = new StringWriter();
                serializador.Serialize(w, tabela);
                return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><GET_UTILIZADORESResponse xmlns=\"" + ns + "\">" + XElement.Parse(w.ToString()) + "</GET_UTILIZADORESResponse></soap:Body></soap:Envelope>";
            }, "text/xml"))
            {
                var p = MioApplication.SIGE.Params.Integracoes;
                p.SIGARRAServer = sigarra.Url + "gpag_unicard_ws";
                p.SIGARRASincronizaDocumentos = false;
                p.SIGARRATempoUtilizadores = 0;
                new SyncSIGARRA().Sync();

                Utilizador u = Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno);
                Assert.Equal("Miguel Rocha", u.Nome);
                Assert.Equal(Sexos.Masculino, u.Sexo);
                Assert.Equal(processo, u.Cartao.CardNumber);
                Assert.Equal("0FFF", u.Cartao.Serial);
                Assert.Contains(u.Grupos, g => g.Nome == "Engenharia " + processo);

                estado = "0";
                new SyncSIGARRA().Sync();
                Assert.Equal(CartaoEstados.Inutilizado, Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Aluno).Cartao.Estado);
            }
        }
    }
}
