/*
 * Supports a card grid in which users carry a group and a group type. A context menu sets the type
 * for every row sharing the selected row's group and signals when no row is left without a type.
 * Card rows are filled from a Utilizador, can convert decimal serials to reversed-byte hex, and
 * are copied into export rows that leave out the ID and type.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Types;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Data;
using System.Windows.Forms;
using QuabeLor.Strings;

using QuabeLor.Business; //BAL


namespace QuabeLor.Partners.MioCartoes
{
    /// <summary>
    /// Both lookups are linear scans that return the first matching index, or -1 when nothing
    /// matches.
    /// </summary>
    public class MioGrupoTiposList : List<MioGrupoTipos>
    {

        /// <summary>
        /// The == comparison on strings is ordinal and case-sensitive.
        /// </summary>
        public int IndexOfGrupo(string Grupo)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Nome == Grupo)
                {
                    return i;
                }
            }

            return -1;

        }

        /// <summary>
        /// Retorna o index cujo Tipo == Tipo, retorna -1 caso não encontre
        /// </summary>
        /// <param name="Tipo"></param>
        /// <returns></returns>
        public int IndexOfTipo(QuabeLor.Types.Enums2.UtilizadorGrupoTipos Tipo)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Tipo == Tipo)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    #region buissness logik
    public class PopTipoGrupos : ContextMenuStrip
    {
        private MioDataGridSearch _grid;

        /// <summary>
        /// Assigning itself as the grid's ContextMenuStrip replaces any menu the grid already had.
        /// </summary>
        public PopTipoGrupos(MioDataGridSearch grid)
        {
            Init();
            _grid = grid;
            _grid.ContextMenuStrip = this;
        }

        private void Init()
        {
            // Only four types are offered; Undefined is not among them.
            ToolStripMenuItem m_EditGrupoTipo = new ToolStripMenuItem(MioResources.Alterar_tipo_de_grupo);

            this.Items.Add(m_EditGrupoTipo);
            m_EditGrupoTipo.DropDownItems.Add(Get(UtilizadorGrupoTipos.NotPresent));
            m_EditGrupoTipo.DropDownItems.Add(Get(UtilizadorGrupoTipos.Visitants));
            m_EditGrupoTipo.DropDownItems.Add(Get(UtilizadorGrupoTipos.Intern));
            m_EditGrupoTipo.DropDownItems.Add(Get(UtilizadorGrupoTipos.External));


            m_EditGrupoTipo.DropDownItemClicked += new ToolStripItemClickedEventHandler(x_DropDownItemClicked);

        }

        /// <summary>
        /// Text carries the enum name and Tag its int value; the click handler copies both into the
        /// grid cell.
        /// </summary>
        private ToolStripMenuItem Get(UtilizadorGrupoTipos tipo)
        {
            ToolStripMenuItem m_Visitants = new ToolStripMenuItem();
            m_Visitants.Text = tipo.ToString();
            m_Visitants.Tag = (int)tipo;
            return m_Visitants;
        }



        ///▪▪▪▪▪▪ >Eventos
        ///
        public delegate void _DOnUpdate();
        public event _DOnUpdate OnUpdate;
        private void RaiseOnUpdate()
        {
            if (OnUpdate != null)
                OnUpdate();
        }


        /// <summary>
        /// Column 3 of the first selected row is the group key, and column 4 of every row in that
        /// group gets the chosen text, Tag and a white background. Example: groups A, A, B with B
        /// untyped; choosing Intern on an A row types both A rows, but B's null keeps Finished
        /// false, so OnUpdate does not fire.
        /// </summary>
        void x_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string Grupo;
            bool Finished = true;

            int sel;
            sel = _grid.SelectedRows.Count;

            if (sel > 0)
            {
                Grupo = _grid.Rows[_grid.SelectedRows[0].Index].Cells[3].Value.ToString();
                for (int i = 0; i < _grid.Rows.Count; i++)
                {
                    if (Grupo == _grid.Rows[i].Cells[3].Value.ToString())
                    {
                        _grid.Rows[i].Cells[4].Style.BackColor = System.Drawing.Color.White;
                        _grid.Rows[i].Cells[4].Value = e.ClickedItem.Text;
                        _grid.Rows[i].Cells[4].Tag = e.ClickedItem.Tag;
                    }

                    // Checked on every row, not just matched ones, so OnUpdate fires only once the
                    // whole grid has a type.
                    if (_grid.Rows[i].Cells[4].Value == null)
                        Finished = false;
                }

                if (Finished)
                    RaiseOnUpdate();
            }
        }

    }


#endregion


    public class MioCartoesList : List<MioCartoes>
    {
        public List<object> AsGeneric
        {
            get { return GetAsGeneric(); }
        }

        /// <summary>
        /// Builds a new list on each call that holds the same MioCartoes references.
        /// </summary>
        private List<Object> GetAsGeneric()
        {
            List<Object> res = new List<object>();

            for (int i = 0; i < Count; i++)
            {
                res.Add(this[i]);
            }

            return res;
        }

        /// <summary>
        /// Retorna o index do cartão com o mesmo ID se existir, retorna -1 se não existir
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public int IndexOfCartao(MioCartoes ms)
        {
            if (ms == null)
                return -1;
            return IndexOfCartaoID(ms.ID);

        }

        public int IndexOfCartaoID(Int64 ID)
        {
            int index = -1;

            // The index == -1 condition ends the loop at the first match.
            for (int i = 0; i < Count && index == -1; i++)
                if (this[i].ID == ID)
                    index = i;
            return index;
        }
    }

    /// <summary>
    /// Every string getter returns "" in place of null, so consumers never see a null text value.
    /// </summary>
    public class MioCartoes
    {
        Int64 _NProcesso;
        string _Nome;
        string _NomeCartao;
        string _Grupo;
        string _N_Cartao;
        string _N_Serie;
        UtilizadorGrupoTipos _TipoGrupo;
        Int64 _id;
        DateTime _dataValidade;
        bool _usavalidade;

        public Int64 N_Processo
        {
            get { return _NProcesso; }
            set { _NProcesso = value; }
        }

        public string Nome
        {
            get { if (_Nome == null) return ""; else return _Nome; }
            set { _Nome = value; }
        }

        public string NomeCartao
        {
            get { if (_NomeCartao == null) return ""; else return _NomeCartao; }
            set { _NomeCartao = value; }
        }

        public string G_Utilizador
        {
            get { if (_Grupo == null) return ""; else return _Grupo; }
            set { _Grupo = value; }
        }

        public string N_Cartao
        {
            get { if (_N_Cartao == null) return ""; else return _N_Cartao; }
            set { _N_Cartao = value; }
        }

        public string N_Serie
        {
            get { if (_N_Serie == null) return ""; else return _N_Serie; }
            set
            {
                // With the integration flag set, the value is read as decimal; if parsing fails
                // TryParse leaves 0, which is stored as "00000000".
                if (!MioApplication.SIGE.Params.Integracoes.ImportarSerialAsDecimal)
                {
                    _N_Serie = value;
                }
                else
                {

                    Int64 Serial = 0;
                    Int64.TryParse(value, out Serial);
                    _N_Serie = ConvertSerial(Serial);
                }
            }
        }

        /// <summary>
        /// Formats as uppercase hex, pads to at least eight digits (or to an even count when
        /// longer), then reverses the byte pairs. Example: 305419896 is 12345678 in hex and becomes
        /// "78563412"; 255 becomes "000000FF" and then "FF000000".
        /// </summary>
        private string ConvertSerial(Int64 value)
        {
            string res = value.ToString("X");

            if (res.Length < 8)
                res = res.PadLeft(8, '0');
            else
                if (res.Length % 2 != 0)//Se for impar
                    res = "0" + res;

            string res2 = "";
            for (int i = 0; i < res.Length; i = i + 2)
            {
                res2 = res.Substring(i, 2) + res2;
            }
            return res2;
        }

        public UtilizadorGrupoTipos TipoGrupo
        {
            get { return _TipoGrupo; }
            set { _TipoGrupo = value; }
        }

        public Int64 ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public DateTime DataValidade
        {
            // MioCompare.Dates is compared against 1 Jan 1800; when its result is zero or more,
            // that date is returned in place of the stored one.
            get { if (MioCompare.Dates(_dataValidade, new DateTime(1800, 1, 1)) >= 0) return new DateTime(1800, 1, 1); else return _dataValidade; }
            set { _dataValidade = value; }
        }

        public bool Usavalidade
        {
            get { return _usavalidade; }
            set { _usavalidade = value; }
        }

        /// <summary>
        /// Writes the backing fields directly, so the N_Serie setter is bypassed and the card's
        /// serial is stored without conversion. Without a card, number and serial become "" while
        /// the validity date and flag keep their previous values. Only the first group supplies
        /// G_Utilizador and TipoGrupo.
        /// </summary>
        internal void NovoUtilizador(QuabeLor.Business.Utilizadores.Utilizador ut)
        {
            _id = ut.UtilizadorID;
            _Nome = ut.NomeCompleto;
            _NomeCartao = ut.Nome;
            _NProcesso = ut.Processo;

            if (ut.Cartao != null)
            {
                _N_Cartao = ut.Cartao.CardNumber.ToString();
                _N_Serie = ut.Cartao.Serial;
                _dataValidade = ut.Cartao.DataValidade;
                _usavalidade = ut.Cartao.ValidadeActiva;
            }
            else
            {
                _N_Cartao = "";
                _N_Serie = "";
            }

            if (ut.Grupos != null && ut.Grupos.Count > 0)
            {
                _Grupo = ut.Grupos[0].Nome;
                _TipoGrupo = ut.Grupos[0].Tipo;
            }
            else
            {
                _Grupo = "";
                _TipoGrupo = UtilizadorGrupoTipos.Undefined;
            }

        }
    }


    /// <summary>
    /// Takes a snapshot through the source's public getters, so null strings arrive as "" and
    /// DataValidade has already had its substitution applied; ID and TipoGrupo are not copied.
    /// </summary>
    public class MioCartoesExport
    {
        Int64 _NProcesso;
        string _Nome;
        string _NomeCartao;
        string _Grupo;
        string _N_Cartao;
        string _N_Serie;
        DateTime _dataValidade;
        bool _usavalidade;


        public MioCartoesExport(MioCartoes mc)
        {
            _NProcesso = mc.N_Processo;
            _Nome = mc.Nome;
            _NomeCartao = mc.NomeCartao;
            _Grupo = mc.G_Utilizador;
            _N_Cartao = mc.N_Cartao;
            // The serial comes across in whatever form it was stored, and this class's setter
            // keeps values verbatim with no conversion.
            _N_Serie = mc.N_Serie;
            _dataValidade = mc.DataValidade;
            _usavalidade = mc.Usavalidade;
        }
        public Int64 N_Processo
        {
            get { return _NProcesso; }
            set { _NProcesso = value; }
        }

        public string Nome
        {
            get { if (_Nome == null) return ""; else return _Nome; }
            set { _Nome = value; }
        }

        public string NomeCartao
        {
            get { if (_NomeCartao == null) return ""; else return _NomeCartao; }
            set { _NomeCartao = value; }
        }

        public string G_Utilizador
        {
            get { if (_Grupo == null) return ""; else return _Grupo; }
            set { _Grupo = value; }
        }

        public string N_Cartao
        {
            get { if (_N_Cartao == null) return ""; else return _N_Cartao; }
            set { _N_Cartao = value; }
        }

        public string N_Serie
        {
            get { if (_N_Serie == null) return ""; else return _N_Serie; }
            set { _N_Serie = value; }
        }

        public DateTime DataValidade
        {
            get { if (MioCompare.Dates(_dataValidade, new DateTime(1800, 1, 1)) >= 0) return new DateTime(1800, 1, 1); else return _dataValidade; }
            set { _dataValidade = value; }
        }

        public bool Usavalidade
        {
            get { return _usavalidade; }
            set { _usavalidade = value; }
        }

    }


    /// <summary>
    /// AsGeneric builds a fresh object list over the same export items on each read.
    /// </summary>
    public class MioCartoesExportList : List<MioCartoesExport>
    {
        public List<object> AsGeneric
        {
            get { return GetAsGeneric(); }
        }

        private List<Object> GetAsGeneric()
        {
            List<Object> res = new List<object>();

            for (int i = 0; i < Count; i++)
            {
                res.Add(this[i]);
            }

            return res;
        }
    }

}
