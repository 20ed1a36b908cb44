/*
 * Checks the VelriLin import from end to end. A row is written into the customer view table on the
 * MySQL server named by the app settings, IPLUtilizador.Load reads that view back, and CopyTo
 * turns the matching person into a stored Utilizador. The assertions then read the user back by
 * its global id and check its name, process number, type, class, groups, and the card found by the
 * process number.
 */
using System;
using System.Configuration;
using System.Linq;
using MySqlConnector;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.VelriLin;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// VelriLin user import (J089): a person of the customer's MySQL view becomes a user with its class, its groups and
    /// a card numbered by its process number.
    /// </summary>
    public class VelriLinImportTests
    {
        [Fact]
        public void PessoaDaVistaDoClienteFicaUtilizadorComClasseGruposECartao()
        {
            TestApp.Start();
            var s = ConfigurationManager.AppSettings;
            // The connection string is built from the same four app settings the application uses,
            // so the view lives in the test database itself.
            string cs = "Server=" + s["DBserver"] + ";Database=" + s["DBdatabase"] + ";User ID=" + s["DBUserID"] + ";Password=" + s["DBPassword"];
            // Ticks modulo 100000 keeps the process number between 700000 and 799999, so each
            // run's person and card number are unlikely to clash with earlier runs. The global id
            // is that number prefixed with "g".
            long processo = 700000 + DateTime.Now.Ticks % 100000;
            string id = "g" + processo;
            dbEscalao.GetOrCreate(Sige3AppBase.Database, "Escalão VelriLin");
            using (var c = new MySqlConnection(cs))
            {
                c.Open();
                // CREATE TABLE IF NOT EXISTS lets repeated runs reuse the table, and rows from
                // earlier runs stay in it. That is why the loaded people are filtered by global id
                // with Single.
                new MySqlCommand("CREATE TABLE IF NOT EXISTS VW_UNICARD_PESSOA_UTILIZADOR (global_id TEXT, numero_processo_unicard BIGINT, email_institucional TEXT, genero TEXT, nome_classe_unicard TEXT, nome_completo TEXT, nome_unidade_organica_ad TEXT, numero_identificacao_fiscal TEXT, primeiro_nome TEXT, tipo_utilizador TEXT, tipo_utilizador_unicard TEXT, ultimo_nome TEXT)", c).ExecuteNonQuery();
                var ins = new MySqlCommand("INSERT INTO VW_UNICARD_PESSOA_UTILIZADOR VALUES (@g, @p, 'ana@escola.example', 'F', 'Estudante', 'Ana Maria Sousa', 'Escola de Gestão', NULL, 'Ana', 'Aluno', 'Estudante', 'Sousa')", c);
                ins.Parameters.AddWithValue("@g", id);
                ins.Parameters.AddWithValue("@p", processo);
                ins.ExecuteNonQuery();
            }

            IPLUtilizador pessoa = IPLUtilizador.Load(cs).Single(p => p.globalid == id);
            var u = new Utilizador(Sige3AppBase.Database);
            Assert.True(pessoa.CopyTo(u));

            Utilizador lido = Utilizador.GetByExternalID(id);
            // The expected name joins the first and last name columns ("Ana" + "Sousa"), not the
            // full name column.
            Assert.Equal("Ana Sousa", lido.Nome);
            Assert.Equal(processo, lido.Processo);
            Assert.Equal(UtilizadorTipos.Aluno, lido.Tipo);
            Assert.Equal(IPLUtilizador.ClasseEstudanteID, lido.refUtilizadorClasse);
            // The groups are sorted by name so the check does not depend on the order they were
            // attached. The two names equal the tipo_utilizador value and the organic unit value
            // of the inserted row.
            Assert.Equal(new[] { "Aluno", "Escola de Gestão" }, lido.Grupos.Select(g => g.Nome).OrderBy(n => n).ToArray());
            Assert.Equal(lido.ID, Cartao.GetByNumber(processo).refUtilizador);
        }
    }
}
