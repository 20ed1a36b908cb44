/*
 * Runs the Iva entity against a live database: a full insert, list, update, soft delete and purge
 * cycle, and a lookup by rate. It also checks how a failed call behaves inside and outside a
 * transaction. CountingDatabase swaps the retry prompt for a counter that always refuses.
 * IvaSemProcedimentos is an Iva subclass whose Select is expected to throw MySqlException, which
 * forces that failure.
 */
using System;
using MySqlConnector;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Data
{
    /// <summary>
    /// The VAT rates through the stored-procedure layer on MariaDB (settings in App.config, database loaded by db/setup.sh).
    /// </summary>
    public class IvaTests
    {
        [Fact]
        public void IvaIsInsertedListedUpdatedSoftDeletedAndPurged()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = "Teste " + Guid.NewGuid().ToString("N").Substring(0, 8);

            var iva = new Iva(database) { Nome = nome, Taxa = 0.23, TipoLocal = "Acores" };
            long id = iva.Insert();
            Assert.True(id > 0);
            Assert.Equal(id, iva.ID);

            var lista = IvaList.SelectAll(database);
            Assert.True(lista.Contains(id));
            Assert.Equal(0.23, lista.LocalGetByID(id).Taxa);

            iva.Nome = nome + " alterado";
            Assert.True(iva.Update());
            var lido = new Iva(database);
            Assert.True(lido.Select(id));
            Assert.Equal(nome + " alterado", lido.Nome);

            // Delete is soft. The row disappears from Select and SelectAll, but
            // SelectIncludingDeleteds still finds it with deleted set to Deleted. Only Purge
            // removes it for good.
            Assert.True(lido.Delete());
            Assert.False(new Iva(database).Select(id));
            Assert.False(IvaList.SelectAll(database).Contains(id));
            var apagado = new Iva(database);
            Assert.True(apagado.SelectIncludingDeleteds(id));
            Assert.Equal(Deleteds.Deleted, apagado.deleted);

            Assert.True(apagado.Purge());
            Assert.False(new Iva(database).SelectIncludingDeleteds(id));
        }

        [Fact]
        public void IvaListFindsByTaxAndIsEmptyForAnUnknownTax()
        {
            var database = new Sige3Database();
            var iva = new Iva(database) { Nome = "Taxa procura", Taxa = 0.0713 };
            iva.Insert();
            try
            {
                var lista = new IvaList(database);
                // No other row should have this unusual rate. The second call, with 0.0714, leaves
                // the list empty, so SelectRowByTax matches the rate exactly and replaces the
                // list's earlier contents.
                lista.SelectRowByTax(0.0713);
                Assert.Contains(lista, p => p.ID == iva.ID);
                lista.SelectRowByTax(0.0714);
                Assert.Empty(lista);
            }
            finally
            {
                iva.Purge();
            }
        }

        [Fact]
        public void FailedCallInsideATransactionIsNotRetried()
        {
            var database = new CountingDatabase();
            database.StartTransaction();
            try
            {
                // Inside a transaction the failure is thrown at once. Asked stays 0, so no retry
                // is offered.
                Assert.ThrowsAny<MySqlException>(() => new IvaSemProcedimentos(database).Select(1));
                Assert.Equal(0, database.Asked);
            }
            finally
            {
                // Rollback ends the transaction, which the IsInTransaction check after the finally
                // block confirms.
                database.Rollback();
            }
            Assert.False(database.IsInTransaction);
        }

        [Fact]
        public void FailedCallOutsideATransactionAsksForRetryAndStopsWhenRefused()
        {
            var database = new CountingDatabase();
            Assert.ThrowsAny<MySqlException>(() => new IvaSemProcedimentos(database).Select(1));
            // Outside a transaction the failure asks for a retry at least once. The refusal stops
            // the attempts, and the exception reaches the caller.
            Assert.True(database.Asked > 0);
        }

        [Fact]
        public void InsertRolledBackWithTheTransactionLeavesNoRow()
        {
            var database = new Sige3Database();
            database.StartTransaction();
            var iva = new Iva(database) { Nome = "Taxa anulada", Taxa = 0.5 };
            long id = iva.Insert();
            Assert.True(id > 0);
            database.Rollback();
            // Insert gave an id inside the transaction. After Rollback, not even
            // SelectIncludingDeleteds finds that row.
            Assert.False(new Iva(database).SelectIncludingDeleteds(id));
        }

        /// <summary>Refuses every retry and counts the questions.</summary>
        private class CountingDatabase : Sige3Database
        {
            /// <summary>
            /// Counts the AskForRetry calls for the tests to read.
            /// </summary>
            public int Asked;

            public override bool AskForRetry()
            {
                Asked++;
                return false;
            }
        }

        /// <summary>Its procedures are named after Iva (Iva_Select, ...), which the database does not have.</summary>
        private class IvaSemProcedimentos : Iva
        {
            public IvaSemProcedimentos(Sige3Database database) : base(database)
            {
            }
        }
    }
}
