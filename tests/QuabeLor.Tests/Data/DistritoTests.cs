/*
 * Saves two districts in one InsertAll call and reads every district back from the database. It
 * then purges just the ones it created.
 */
using System;
using System.Linq;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using Xunit;

namespace QuabeLor.Tests.Data
{
    public class DistritoTests
    {
        [Fact]
        public void InsertAllSavesEveryDistrictOfTheList()
        {
            var database = new Sige3Database();
            // A random prefix marks this run's rows. The count then ignores rows already in the
            // table and rows left by other runs.
            string prefixo = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var novos = new DistritoList(database);
            novos.Add(new Distrito(database) { Descricao = prefixo + " Norte" });
            novos.Add(new Distrito(database) { Descricao = prefixo + " Sul" });

            Assert.True(novos.InsertAll());

            var todos = new DistritoList(database);
            todos.SelectAll();
            var gravados = todos.Where(p => p.Descricao.StartsWith(prefixo)).ToList();
            Assert.Equal(2, gravados.Count);
            gravados.ForEach(p => Assert.True(p.Purge()));
        }
    }
}
