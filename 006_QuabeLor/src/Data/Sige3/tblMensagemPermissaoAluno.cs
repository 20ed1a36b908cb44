/*
 * Maps a row of tblMensagemPermissaoAluno to an object and back; the row holds three boolean flags
 * plus a DestinatarioEscola id. InitFromReader reads each column by name. FillParametersInsert
 * sends the four fields and deleted, and FillParametersUpdate puts ID before them, so an update
 * carries six values. The order of the parameter list lines up with FillProperties and FillTypes.
 * No column is read as nullable, and nothing is stamped from the Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblMensagemPermissaoAluno (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblMensagemPermissaoAluno : DBEntityBase<Sige3Database>
    {
        protected tblMensagemPermissaoAluno()
        {
        }

        protected tblMensagemPermissaoAluno(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public bool DirectorTurma { get; set; }
        public bool GestorConta { get; set; }
        public bool Escola { get; set; }
        public long DestinatarioEscola { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// None of the columns is checked for NULL. The three flags are read with GetBoolean and
        /// deleted is cast from int.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            DirectorTurma = dr.GetBoolean(dr.GetOrdinal("DirectorTurma"));
            GestorConta = dr.GetBoolean(dr.GetOrdinal("GestorConta"));
            Escola = dr.GetBoolean(dr.GetOrdinal("Escola"));
            DestinatarioEscola = dr.GetInt64(dr.GetOrdinal("DestinatarioEscola"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Sends DirectorTurma, GestorConta, Escola, DestinatarioEscola and deleted: five
            // values that match FillTypes (bool, bool, bool, long, int) by position.
            Parameters.Add(DirectorTurma);
            Parameters.Add(GestorConta);
            Parameters.Add(Escola);
            Parameters.Add(DestinatarioEscola);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "DirectorTurma", "GestorConta", "Escola", "DestinatarioEscola", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // There is no name column, so rows display by ID, for example "17".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Returns false while ID is still 0, the default for an object that has not been
            // loaded.
            return ID != 0;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
