/*
 * Automatic product entry whose lines are saved in the same database transaction as the header.
 * Lines load lazily from the database. Insert and Update first save the header and then sync the
 * lines: lines that left the list are deleted, and the rest are inserted or updated. A transaction
 * is opened only when none is running, so an outer caller's transaction decides the final commit.
 * Any false result or exception rolls back what this call began.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor
{
    /// <summary>
    /// Uma entrada de produtos automática: do fornecedor, com o tipo de documento, do armazém de origem (ou nenhum)
    /// para o de destino, nos dias da semana e à hora marcados, com as suas linhas (produto e quantidade), que se
    /// gravam com ela.
    /// </summary>
    [Serializable]
    public class EntradaAutomatica : tblEntradaAutomatica
    {
        /// <summary>
        /// Stays null until Linhas is read; while null, saving leaves the stored lines untouched.
        /// </summary>
        private EntradaAutomaticaLinhaList _Linhas;

        public EntradaAutomatica() : base(Sige3AppBase.Database)
        {
        }

        public EntradaAutomatica(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EntradaAutomaticaList(Database);
        }

        public EntradaAutomaticaLinhaList Linhas
        {
            get
            {
                if (_Linhas == null)
                {
                    _Linhas = new EntradaAutomaticaLinhaList(Database);
                    // A new entry (ID 0) gets an empty list instead of a query.
                    if (ID != 0) _Linhas.SelectRowByEntradaAutomatica(ID);
                }
                return _Linhas;
            }
        }

        public override long Insert()
        {
            bool TransStart = !Database.IsInTransaction;
            // TransStart is true only when this call owns the transaction, so commit and rollback
            // below act only in that case.
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                // Lines are saved after the header so that, on insert, the new ID exists before
                // the lines are linked to it.
                if (base.Insert() == 0 || !GravarLinhas())
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    return 0;
                }
                Database.CommitIfStartedByMe(TransStart);
                return ID;
            }
            catch
            {
                Database.RollbackIfStartedByMe(TransStart);
                throw;
            }
        }

        public override bool Update()
        {
            bool TransStart = !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                if (!base.Update() || !GravarLinhas())
                {
                    Database.RollbackIfStartedByMe(TransStart);
                    return false;
                }
                Database.CommitIfStartedByMe(TransStart);
                return true;
            }
            catch
            {
                Database.RollbackIfStartedByMe(TransStart);
                throw;
            }
        }

        /// <summary>
        /// Grava as linhas com produto e apaga as que saíram da lista.
        /// </summary>
        private bool GravarLinhas()
        {
            if (_Linhas == null) return true;
            EntradaAutomaticaLinhaList gravadas = new EntradaAutomaticaLinhaList(Database);
            gravadas.SelectRowByEntradaAutomatica(ID);
            foreach (EntradaAutomaticaLinha g in gravadas)
                if (!_Linhas.Exists(l => l.ID == g.ID) && !g.Delete()) return false;
            foreach (EntradaAutomaticaLinha l in _Linhas)
            {
                // Lines without a product are neither inserted nor updated.
                if (l.refProduto == 0) continue;
                // Set on every line, so lines added before the first Insert take the ID just
                // created.
                l.refEntradaAutomatica = ID;
                // ID 0 means a new row, which is inserted. Any other ID is updated. The first
                // failure returns false, and the caller rolls back.
                if (l.ID == 0 ? l.Insert() == 0 : !l.Update()) return false;
            }
            return true;
        }
    }

    [Serializable]
    public class EntradaAutomaticaList : tblEntradaAutomaticaList<EntradaAutomatica>
    {
        public EntradaAutomaticaList() : base(Sige3AppBase.Database)
        {
        }

        public EntradaAutomaticaList(Sige3Database database) : base(database)
        {
        }
    }
}
