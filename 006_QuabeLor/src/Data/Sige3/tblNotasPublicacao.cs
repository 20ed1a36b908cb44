/*
 * Maps one tblNotasPublicacao row, linking a publication profile to a period with a date and an
 * Activo flag. InitFromReader fills the properties from a reader row. FillParametersInsert
 * refreshes PC and USR from the database and queues seven values in the order that FillProperties
 * and FillTypes list. Updates reuse that list after the key. The entity has no name column, so it
 * is displayed by its numeric key, and it never reports validation errors.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblNotasPublicacao (ver tblIva.cs): as datas em que as notas de um período são publicadas, por perfil de publicação.
    /// </summary>
    [Serializable]
    public abstract class tblNotasPublicacao : DBEntityBase<Sige3Database>
    {
        protected tblNotasPublicacao()
        {
        }

        protected tblNotasPublicacao(Sige3Database database) : base(database)
        {
        }

        public long NotasPublicacaoID { get; set; }
        public long refNotasPerfilPublicacao { get; set; }
        public long reflNotasPeriodo { get; set; }
        public DateTime Data { get; set; }
        public bool Activo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return NotasPublicacaoID; }
            set { NotasPublicacaoID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // No column here is checked for DBNull; every value, including Data and Activo, is
            // read directly into a value-type field.
            NotasPublicacaoID = dr.GetInt64(dr.GetOrdinal("NotasPublicacaoID"));
            refNotasPerfilPublicacao = dr.GetInt64(dr.GetOrdinal("refNotasPerfilPublicacao"));
            reflNotasPeriodo = dr.GetInt64(dr.GetOrdinal("reflNotasPeriodo"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Activo = dr.GetBoolean(dr.GetOrdinal("Activo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are reassigned from the database before being added, so the entity
            // reflects the values just sent.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // Seven values in FillProperties order; Activo is sent as a bool and deleted as its
            // int value.
            Parameters.Add(refNotasPerfilPublicacao);
            Parameters.Add(reflNotasPeriodo);
            Parameters.Add(Data);
            Parameters.Add(Activo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The update list has eight entries: NotasPublicacaoID, then the seven insert values.
            Parameters.Add(NotasPublicacaoID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refNotasPerfilPublicacao", "reflNotasPeriodo", "Data", "Activo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the numeric key, e.g. "42" for ID 42.
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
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
