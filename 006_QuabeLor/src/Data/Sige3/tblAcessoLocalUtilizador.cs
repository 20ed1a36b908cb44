/*
 * Maps rows of tblAcessoLocalUtilizador, each of which holds a refUtilizador, a refAcessoLocal, a
 * Tipo and separate Data and Hora DateTime values. InitFromReader loads every column by name.
 * CanUpdate and CanDelete both return false, so this type reports itself as not editable. The
 * parameter methods still describe six columns in a fixed order.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Vista tblAcessoLocalUtilizador (só de leitura): as entradas e saídas válidas de cada utilizador em cada local (ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblAcessoLocalUtilizador : DBEntityBase<Sige3Database>
    {
        protected tblAcessoLocalUtilizador()
        {
        }

        protected tblAcessoLocalUtilizador(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public long refUtilizador { get; set; }
        public long refAcessoLocal { get; set; }
        public int Tipo { get; set; }
        public DateTime Data { get; set; }
        public DateTime Hora { get; set; }
        public override Deleteds deleted { get; set; }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            ID = dr.GetInt64(dr.GetOrdinal("ID"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            refAcessoLocal = dr.GetInt64(dr.GetOrdinal("refAcessoLocal"));
            Tipo = dr.GetInt32(dr.GetOrdinal("Tipo"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            Hora = dr.GetDateTime(dr.GetOrdinal("Hora"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        /// <summary>
        /// Unlike the other entities here, PC and USR are neither stamped nor sent. Data and Hora
        /// go out as two separate DateTime values, in the order given by FillProperties and
        /// FillTypes.
        /// </summary>
        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            Parameters.Add(refUtilizador);
            Parameters.Add(refAcessoLocal);
            Parameters.Add(Tipo);
            Parameters.Add(Data);
            Parameters.Add(Hora);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(ID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refUtilizador", "refAcessoLocal", "Tipo", "Data", "Hora", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(int), typeof(DateTime), typeof(DateTime), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        /// <summary>
        /// Always false, whatever the ID.
        /// </summary>
        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            // Always false, even for a non-zero ID.
            return false;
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
