/*
 * Maps a tblUtilizadorConta row between a reader and ordered parameter lists for a Sige3Database.
 * Tipo and Estado are enums stored as integers, and ContaUtilizadorID backs ID. Inserts send eight
 * values with PC and USR refreshed from the Database, and updates put the key in front.
 * FillProperties and FillTypes describe the eight values in the same order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblUtilizadorConta (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblUtilizadorConta : DBEntityBase<Sige3Database>
    {
        protected tblUtilizadorConta()
        {
        }

        protected tblUtilizadorConta(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Backing field for ID. CanDelete refuses 0.
        /// </summary>
        public long ContaUtilizadorID { get; set; }
        public long refUtilizador { get; set; }
        public long refPlano { get; set; }
        /// <summary>
        /// Read as Int32 and cast; written back as (int)Tipo.
        /// </summary>
        public global::QuabeLor.Business.Utilizadores.Contas.ContaTipos Tipo { get; set; }
        public int Prioridade { get; set; }
        /// <summary>
        /// Stored the same way as Tipo, as an integer cast to and from the enum.
        /// </summary>
        public global::QuabeLor.Business.Utilizadores.Contas.EstadoContaTipos Estado { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return ContaUtilizadorID; }
            set { ContaUtilizadorID = value; }
        }

        /// <summary>
        /// Every column is read by name with no DBNull check, so none may be NULL.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ContaUtilizadorID = dr.GetInt64(dr.GetOrdinal("ContaUtilizadorID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refPlano = dr.GetInt64(dr.GetOrdinal("refPlano"));
            Tipo = (global::QuabeLor.Business.Utilizadores.Contas.ContaTipos)dr.GetInt32(dr.GetOrdinal("Tipo"));
            Prioridade = dr.GetInt32(dr.GetOrdinal("Prioridade"));
            Estado = (global::QuabeLor.Business.Utilizadores.Contas.EstadoContaTipos)dr.GetInt32(dr.GetOrdinal("Estado"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// PC and USR are refreshed from the Database before the eight values are added. Tipo,
        /// Estado and deleted are sent as int.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refUtilizador);
            Parameters.Add(refPlano);
            Parameters.Add((int)Tipo);
            Parameters.Add(Prioridade);
            Parameters.Add((int)Estado);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// Nine parameters: the key, then the insert list.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ContaUtilizadorID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refPlano", "Tipo", "Prioridade", "Estado", "PC", "USR", "deleted" });
        }

        /// <summary>
        /// The three int entries sit where Tipo, Prioridade and Estado are, and the last one is
        /// deleted.
        /// </summary>
        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(int), typeof(int), typeof(long), typeof(long), typeof(int) });
        }

        /// <summary>
        /// Shows the key as text, for example "42" for ID 42.
        /// </summary>
        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        /// <summary>
        /// Requires a non-zero key.
        /// </summary>
        public override bool CanDelete()
        {
            return ID != 0;
        }

        /// <summary>
        /// Always true, and ErrorMsg always returns an empty string.
        /// </summary>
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
