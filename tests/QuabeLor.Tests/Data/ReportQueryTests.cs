/*
 * Runs raw SQL through MioDatabase. ExecuteSelect returns rows whose cells are found by column
 * name. GetSelectFields returns each selected column's name and .NET type in select order. A query
 * that names an unknown column gives null, not an exception.
 */
using System.Linq;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Data.Sige3;
using Xunit;

namespace QuabeLor.Tests.Data
{
    /// <summary>
    /// The SQL text a report runs (ExecuteSelect) and the fields a report designer offers (GetSelectFields).
    /// </summary>
    public class ReportQueryTests
    {
        [Fact]
        public void ExecuteSelectReadsTheRowsAndGetSelectFieldsTheColumnsOfAQuery()
        {
            var database = new Sige3Database();
            var iva = new Iva(database) { Nome = "Taxa relatório", Taxa = 0.06 };
            iva.Insert();
            try
            {
                string query = "SELECT Nome, Taxa FROM tblIva WHERE IvaID = " + iva.ID;
                var linhas = database.MioDatabase.ExecuteSelect(query);
                Assert.Single(linhas);
                // indexOfNome gives the position of the Nome column within the row, and that
                // cell's Value holds the stored text.
                Assert.Equal("Taxa relatório", linhas[0][linhas[0].indexOfNome("Nome")].Value);

                var campos = database.MioDatabase.GetSelectFields(query);
                Assert.Equal(new[] { "Nome", "Taxa" }, campos.Select(c => c.Name).ToArray());
                // Taxa, held as a double by the entity, is reported as double.
                Assert.Equal(typeof(double), campos[1].Type);
            }
            finally
            {
                iva.Purge();
            }
        }

        [Fact]
        public void ExecuteSelectOfAWrongQueryGivesNoList()
        {
            Assert.Null(new Sige3Database().MioDatabase.ExecuteSelect("SELECT NaoExiste FROM tblIva"));
        }
    }
}
