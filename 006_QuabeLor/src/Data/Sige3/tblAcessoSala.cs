/*
 * Holds one row of tblAcessoSala: room, user and reader references, a Data timestamp, an InOut
 * direction, a Permit flag, an optional Motivo and audit fields. InitFromReader loads the row by
 * column name. FillParametersInsert, FillProperties and FillTypes describe the same ten columns at
 * matching positions, and FillParametersUpdate puts the key in front. Unlike the classes that
 * implement a Business interface, this class has no int view of deleted.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblAcessoSala (ver tblIva.cs): os acessos às salas (controlo de salas), com o leitor, o sentido e se foi permitido.
    /// </summary>
    [Serializable]
    public abstract class tblAcessoSala : DBEntityBase<Sige3Database>
    {
        /// <summary>
        /// Used by new T() in tblAcessoSalaList, which attaches the database through CreateDatabase
        /// afterwards.
        /// </summary>
        protected tblAcessoSala()
        {
        }

        protected tblAcessoSala(Sige3Database database) : base(database)
        {
        }

        public long AcessoSalaID { get; set; }
        public long refSala { get; set; }
        public long refUtilizador { get; set; }
        public long refLeitor { get; set; }
        public DateTime Data { get; set; }
        public global::QuabeLor.Types.Enums2.AccessTypes InOut { get; set; }
        public bool Permit { get; set; }
        public string Motivo { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        /// <summary>
        /// ID reads and writes AcessoSalaID directly.
        /// </summary>
        public override long ID
        {
            get { return AcessoSalaID; }
            set { AcessoSalaID = value; }
        }

        /// <summary>
        /// Columns are found by name, so their order in the result set is free. InOut and deleted
        /// arrive as int and are cast to their enums.
        /// </summary>
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            AcessoSalaID = dr.GetInt64(dr.GetOrdinal("AcessoSalaID"));
            refSala = dr.GetInt64(dr.GetOrdinal("refSala"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refLeitor = dr.GetInt64(dr.GetOrdinal("refLeitor"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            InOut = (global::QuabeLor.Types.Enums2.AccessTypes)dr.GetInt32(dr.GetOrdinal("InOut"));
            Permit = dr.GetBoolean(dr.GetOrdinal("Permit"));
            // Motivo is the only column checked for database null, which is turned into a null
            // string.
            Motivo = dr.IsDBNull(dr.GetOrdinal("Motivo")) ? null : dr.GetString(dr.GetOrdinal("Motivo"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // PC and USR are overwritten from the database each time, so values read from the row
            // aren't sent back.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            // In this list PC and USR come after Motivo, unlike the reader order. The position
            // order here is what FillProperties and FillTypes follow.
            Parameters.Add(refSala);
            Parameters.Add(refUtilizador);
            Parameters.Add(refLeitor);
            Parameters.Add(Data);
            // InOut is sent as its int code, which matches typeof(int) in FillTypes.
            Parameters.Add((int)InOut);
            Parameters.Add(Permit);
            Parameters.Add(Motivo);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        /// <summary>
        /// An update sends the key first, then the ten insert values, for 11 in all.
        /// </summary>
        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(AcessoSalaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            // Same ten names, in the same order, as FillParametersInsert. Keep all three lists
            // changing together.
            propriedades.AddRange(new[] { "refSala", "refUtilizador", "refLeitor", "Data", "InOut", "Permit", "Motivo", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(long), typeof(DateTime), typeof(int), typeof(bool), typeof(string), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            // Shows the key as text; for example, ID 7 gives "7".
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // Only an ID of 0 blocks deletion.
            return ID != 0;
        }

        /// <summary>
        /// NoError and ErrorMsg never report anything, so validation always passes.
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
