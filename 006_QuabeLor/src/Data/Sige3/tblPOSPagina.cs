/*
 * Maps a tblPOSPagina row onto an abstract entity. InitFromReader reads thirteen columns by name
 * and turns a NULL Nome or TextoBotao into an empty string. FillParametersInsert, FillProperties
 * and FillTypes list the eleven writable columns in one shared order, and FillParametersUpdate
 * puts the key in front. PC and USR are refreshed from the Database when parameters are built, UPD
 * is only read, and DisplayName shows Nome.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Tabela tblPOSPagina (pages of product buttons of the POS; escrita à mão, ver tblIva.cs).
    /// </summary>
    [Serializable]
    public abstract class tblPOSPagina : DBEntityBase<Sige3Database>
    {
        protected tblPOSPagina()
        {
        }

        protected tblPOSPagina(Sige3Database database) : base(database)
        {
        }

        public long POSPaginaID { get; set; }
        public string Nome { get; set; }
        public string TextoBotao { get; set; }
        public long PC { get; set; }
        public DateTime UPD { get; set; }
        public long USR { get; set; }
        public override Deleteds deleted { get; set; }
        public int Cor { get; set; }
        public long refImagem { get; set; }
        public long refCentroCusto { get; set; }
        public long refCAE { get; set; }
        public bool VisivelSigePortal { get; set; }
        public long refEntidade { get; set; }

        public override long ID
        {
            get { return POSPaginaID; }
            set { POSPaginaID = value; }
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            POSPaginaID = dr.GetInt64(dr.GetOrdinal("POSPaginaID"));
            // Only Nome and TextoBotao are checked for NULL, which becomes an empty string; the
            // other columns are read directly with the typed getters.
            Nome = dr.IsDBNull(dr.GetOrdinal("Nome")) ? "" : dr.GetString(dr.GetOrdinal("Nome"));
            TextoBotao = dr.IsDBNull(dr.GetOrdinal("TextoBotao")) ? "" : dr.GetString(dr.GetOrdinal("TextoBotao"));
            PC = dr.GetInt64(dr.GetOrdinal("PC"));
            UPD = dr.GetDateTime(dr.GetOrdinal("UPD"));
            USR = dr.GetInt64(dr.GetOrdinal("USR"));
            deleted = (Deleteds)dr.GetInt32(dr.GetOrdinal("deleted"));
            Cor = dr.GetInt32(dr.GetOrdinal("Cor"));
            refImagem = dr.GetInt64(dr.GetOrdinal("refImagem"));
            refCentroCusto = dr.GetInt64(dr.GetOrdinal("refCentroCusto"));
            refCAE = dr.GetInt64(dr.GetOrdinal("refCAE"));
            // VisivelSigePortal is read as a bool and sent back as a bool, matching typeof(bool)
            // in FillTypes.
            VisivelSigePortal = dr.GetBoolean(dr.GetOrdinal("VisivelSigePortal"));
            refEntidade = dr.GetInt64(dr.GetOrdinal("refEntidade"));
            return true;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
            // Building parameters overwrites PC and USR on the entity with the Database values.
            // The order here does not follow the property declarations: PC, USR and deleted sit
            // between TextoBotao and Cor, and FillProperties and FillTypes repeat that exact
            // order.
            PC = Database.GetPC();
            USR = Database.GetUSR();
            Parameters.Add(Nome);
            Parameters.Add(TextoBotao);
            Parameters.Add(PC);
            Parameters.Add(USR);
            Parameters.Add((int)deleted);
            Parameters.Add(Cor);
            Parameters.Add(refImagem);
            Parameters.Add(refCentroCusto);
            Parameters.Add(refCAE);
            Parameters.Add(VisivelSigePortal);
            Parameters.Add(refEntidade);
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
            // The key comes first, so an update carries twelve values: for example, POSPaginaID 3
            // followed by the eleven insert values.
            Parameters.Add(POSPaginaID);
            FillParametersInsert(Parameters);
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
            propriedades.AddRange(new[] { "Nome", "TextoBotao", "PC", "USR", "deleted", "Cor", "refImagem", "refCentroCusto", "refCAE", "VisivelSigePortal", "refEntidade" });
        }

        protected internal override void FillTypes(List<Type> tipos)
        {
            tipos.AddRange(new[] { typeof(string), typeof(string), typeof(long), typeof(long), typeof(int), typeof(int), typeof(long), typeof(long), typeof(long), typeof(bool), typeof(long) });
        }

        public override string DisplayName
        {
            // Returns Nome rather than the ID, so a row whose Nome was NULL displays as an empty
            // string.
            get { return Nome; }
        }

        public override bool CanUpdate()
        {
            return true;
        }

        public override bool CanDelete()
        {
            // ID 0 is the default for a new instance, so such an instance cannot be deleted.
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
