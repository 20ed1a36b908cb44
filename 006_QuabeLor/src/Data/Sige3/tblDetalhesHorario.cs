/*
 * Maps a tblDetalhesHorario row: the owning refGestaoEspacoBase, a refUtilizador, Data, HoraI,
 * HoraF and seven day flags from Dom to Sab. InitFromReader reads every column by name without
 * NULL checks. FillParametersInsert sends fifteen values whose order must match the fifteen names
 * in FillProperties and the types in FillTypes. FillParametersUpdate prepends DetalhesHorarioID to
 * that list. Building either list refreshes PC and USR from Database.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblDetalhesHorario (ver tblIva.cs): marcação de um horário da gestão de espaços: um dia, das horas HoraI às HoraF.
    /// </summary>
    [Serializable]
    public abstract class tblDetalhesHorario : DBEntityBase<Sige3Database>
    {
        protected tblDetalhesHorario()
        {
        }

        protected tblDetalhesHorario(Sige3Database database) : base(database)
        {
        }

        public long DetalhesHorarioID { get; set; }
        public long refGestaoEspacoBase { get; set; }
        public long refUtilizador { get; set; }
        public DateTime Data { get; set; }
        public DateTime HoraI { get; set; }
        public DateTime HoraF { get; set; }
        public bool Dom { get; set; }
        public bool Seg { get; set; }
        public bool Ter { get; set; }
        public bool Qua { get; set; }
        public bool Qui { get; set; }
        public bool Sex { get; set; }
        public bool Sab { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }

        public override long ID
        {
            get { return DetalhesHorarioID; }
            set { DetalhesHorarioID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            // Every column is required to hold a value because none is checked for NULL. Data,
            // HoraI and HoraF are each read as full DateTime values.
            DetalhesHorarioID = dr.GetInt64(dr.GetOrdinal("DetalhesHorarioID"));
            refGestaoEspacoBase = dr.GetInt64(dr.GetOrdinal("refGestaoEspacoBase"));
            refUtilizador = dr.GetInt64(dr.GetOrdinal("refUtilizador"));
            Data = dr.GetDateTime(dr.GetOrdinal("Data"));
            HoraI = dr.GetDateTime(dr.GetOrdinal("HoraI"));
            HoraF = dr.GetDateTime(dr.GetOrdinal("HoraF"));
            Dom = dr.GetBoolean(dr.GetOrdinal("Dom"));
            Seg = dr.GetBoolean(dr.GetOrdinal("Seg"));
            Ter = dr.GetBoolean(dr.GetOrdinal("Ter"));
            Qua = dr.GetBoolean(dr.GetOrdinal("Qua"));
            Qui = dr.GetBoolean(dr.GetOrdinal("Qui"));
            Sex = dr.GetBoolean(dr.GetOrdinal("Sex"));
            Sab = dr.GetBoolean(dr.GetOrdinal("Sab"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // These assignments replace the PC and USR read from the row, so building a parameter
            // list changes the item.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(refGestaoEspacoBase);
            Parameters.Add(refUtilizador);
            Parameters.Add(Data);
            Parameters.Add(HoraI);
            Parameters.Add(HoraF);
            // The seven flags go in the fixed order Dom, Seg, Ter, Qua, Qui, Sex, Sab, the same
            // order as in FillProperties. Swapping any two would store one flag in another's
            // column.
            Parameters.Add(Dom);
            Parameters.Add(Seg);
            Parameters.Add(Ter);
            Parameters.Add(Qua);
            Parameters.Add(Qui);
            Parameters.Add(Sex);
            Parameters.Add(Sab);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // Update sends sixteen values: DetalhesHorarioID first, followed by the fifteen insert
            // values, ending with PC, USR and deleted.
            Parameters.Add(DetalhesHorarioID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "refGestaoEspacoBase", "refUtilizador", "Data", "HoraI", "HoraF", "Dom", "Seg", "Ter", "Qua", "Qui", "Sex", "Sab", "PC", "USR", "deleted" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            // Positions three to five are DateTime for Data, HoraI and HoraF, and positions six to
            // twelve are bool for the day flags. Each entry pairs with the name at the same index.
            tipos.AddRange(new[] { typeof(long), typeof(long), typeof(DateTime), typeof(DateTime), typeof(DateTime), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(bool), typeof(long), typeof(long), typeof(int) });
        }

        public override string DisplayName
        {
            get { return ID.ToString(); }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // An item still at the default ID of 0 reports that it cannot be deleted.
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
