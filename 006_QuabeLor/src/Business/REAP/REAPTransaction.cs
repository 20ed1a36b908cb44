/*
 * A REAP transaction row whose references are turned into display text: the machine name, the
 * user's process number and name, and the linked document's description and date. Each property
 * resolves its reference again on every read, costing one lookup per call. A zero reference always
 * gives an empty string.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.REAP.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.REAP
{
    /// <summary>
    /// Transação de uma máquina de recolha: o valor dado ao utilizador e o documento que o lançou.
    /// </summary>
    [Serializable]
    public class REAPTransaction : tblREAPTransaction
    {
        public REAPTransaction() : base(Sige3AppBase.Database)
        {
        }

        public REAPTransaction(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new REAPTransactionList(Database);
        }

        /// <summary>
        /// Hides the base integer status behind the enum. TransactionStatusAsString therefore shows
        /// the member name, or the plain number when no member has that value.
        /// </summary>
        public new REAPTransactionStatus TransactionStatus
        {
            get { return (REAPTransactionStatus)base.TransactionStatus; }
            set { base.TransactionStatus = (int)value; }
        }

        /// <summary>
        /// Day first, with a 24-hour clock.
        /// </summary>
        public string DataAsString { get { return Data.ToString("dd-MM-yyyy HH:mm"); } }
        public string ValorAsString { get { return MioConv.MoneyToStr(Valor); } }
        public string TransactionStatusAsString { get { return TransactionStatus.ToString(); } }

        public string RVMNome
        {
            get
            {
                REAPRVM r = new REAPRVM(Database);
                // The zero check runs before Select, so no query is made without a machine. A
                // machine row that is not found also gives an empty name.
                return refREAPRVM != 0 && r.Select(refREAPRVM) ? r.Nome : "";
            }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
        }

        public string UtilizadorProcessoAsString
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.Processo.ToString(); }
        }

        public string UtilizadorNome
        {
            // Prefers the full name and falls back to the short name when the full one is null or
            // empty.
            get { Utilizador u = Utilizador; return u == null ? "" : string.IsNullOrEmpty(u.NomeCompleto) ? u.Nome : u.NomeCompleto; }
        }

        /// <summary>
        /// Private and loaded on each access, so DocumentoDescricao and DocumentoDataAsString each
        /// read the document separately.
        /// </summary>
        Documento Documento
        {
            get { return refDocumento == 0 ? null : Documento.GetByID(Database, refDocumento); }
        }

        public string DocumentoDescricao
        {
            get { Documento d = Documento; return d == null ? "" : d.Descricao; }
        }

        public string DocumentoDataAsString
        {
            get { Documento d = Documento; return d == null ? "" : d.Data.ToString("dd-MM-yyyy HH:mm"); }
        }
    }
}
