// Table class of tblIva, and the pattern every QuabeLor.Data.Sige3.tblX follows (copy it for a new table):
// - One file per table in 006_QuabeLor/src/Data/Sige3/: `tblX.cs` holds `public abstract class tblX : DBEntityBase<Sige3Database>, ItblX`
//   and `tblXList.cs` holds `public class tblXList<T> : DBEntityListBase<T, Sige3Database>, ItblXList where T : tblX, new()`
//   (ItblXList where that interface exists; tblDistrito/tblDistritoList are the plain case).
//   The business classes derive from them: `X : tblX` (concrete, GetListInstance, rules) and `XList : tblXList<X>`.
// - The columns are the properties of the ItblX interface in 006_QuabeLor/src/Business; the key column (XID) is also `ID`.
//   `int deleted` of ItblX is implemented explicitly over the `Deleteds deleted` of DBEntityBase.
// - Procedures (db/NNN_tblX.sql; the names come from the business class's base type, see DBEntityBase.SpNames and the
//   DBEntityListBase constructor): tblX_Select(XID) and tblX_SelectIncludingDeleteds(XID) give one row;
//   tblX_Insert(columns but XID, UPD) selects the new id as a bigint; tblX_Update(XID, same columns) updates;
//   tblX_Delete(PC, USR, XID) sets deleted = 1; tblX_Purge(XID) deletes the row; tblX_SelectAll() and
//   tblX_SelectAllIncludingDeleteds() give the rows; tblX_GetUpdates(UPD) the rows changed since then;
//   tblX_InsertTable(insert columns) inserts one row of a list; each finder is tblX_<Finder>(its arguments).
// - Parameter order = FillParametersInsert/Update order = FillProperties/FillTypes order; PC and USR are set from the
//   database (posto and operador) when the row is saved; UPD is set by the procedures.
// - Business classes go in the part and namespace their callers' usings name (here 006, QuabeLor.Business.Taxes.IVA);
//   single values (Sige3AppBase.Database.PropertiesProvider.X) go in a partial Sige3PropertiesProvider file.
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    [Serializable]
    public abstract class tblIva : DBEntityBase<Sige3Database>, ItblIva
    {
        #region Constructors
        protected tblIva()
        {
        }

        protected tblIva(Sige3Database database) : base(database)
        {
        }
        #endregion

        #region Columns
        public long IvaID { get; set; }
        public string Nome { get; set; }
        public double Taxa { get; set; }
        public int TipoCodigo { get; set; }
        public int TipoLocal { get; set; }
        public override Deleteds deleted { get; set; }
        int ItblIva.deleted
        {
            get { return (int)deleted; }
            set { deleted = (Deleteds)value; }
        }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public string Codigo { get; set; }
        public string Motivo { get; set; }
        public string MotivoCodigo { get; set; }

        public override long ID
        {
            get { return IvaID; }
            set { IvaID = value; }
        }
        #endregion

        #region DBEntityBase
        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            IvaID = dr.GetInt64(dr.GetOrdinal("IvaID"));
            Nome = dr.GetString(dr.GetOrdinal("Nome"));
            Taxa = dr.GetDouble(dr.GetOrdinal("Taxa"));
            TipoCodigo = dr.GetInt32(dr.GetOrdinal("TipoCodigo"));
            TipoLocal = dr.GetInt32(dr.GetOrdinal("TipoLocal"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            Codigo = dr.IsDBNull(dr.GetOrdinal("Codigo")) ? null : dr.GetString(dr.GetOrdinal("Codigo"));
            Motivo = dr.IsDBNull(dr.GetOrdinal("Motivo")) ? null : dr.GetString(dr.GetOrdinal("Motivo"));
            MotivoCodigo = dr.IsDBNull(dr.GetOrdinal("MotivoCodigo")) ? null : dr.GetString(dr.GetOrdinal("MotivoCodigo"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(Taxa);
            Parameters.Add(TipoCodigo);
            Parameters.Add(TipoLocal);
            Parameters.Add((int)deleted);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add(Codigo);
            Parameters.Add(Motivo);
            Parameters.Add(MotivoCodigo);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            Parameters.Add(IvaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "Taxa", "TipoCodigo", "TipoLocal", "deleted", "PC", "USR", "Codigo", "Motivo", "MotivoCodigo" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(double), typeof(int), typeof(int), typeof(int), typeof(long), typeof(long), typeof(string), typeof(string), typeof(string) });
        }

        public override string DisplayName
        {
            get { return Nome; }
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
        #endregion
    }
}
