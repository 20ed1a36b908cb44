/*
 * Item viewer for one AcessoLotacaoGrupoUtilizador: it shows the group name, binds Lotacao and
 * ContaLotacao to their controls and lists the linked places in a grid. The place list is loaded
 * from the database by the item's ID on first use and cached; the add, edit and remove handlers go
 * through the frmAcessoLocalLotacao dialogs, update that cached list and reassign the grid's data
 * source to refresh it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.Locais;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Security;

namespace QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class ivLotacaoGrupo : ItemViewer
    {
        /// <summary>
        /// Cached place list; only the Locais setter resets it, so it is not reloaded when Item
        /// changes.
        /// </summary>
        AcessoLocalLotacaoList _Locais;

        public ivLotacaoGrupo()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Acessos.LotacaoGrupo;

            this.Title = MioResources.LotacaoGrupo;
            
            this.btAddLocal.Image = BitmapCache.GetBitmap(Resources.Insert);
            this.btRemLocal.Image = BitmapCache.GetBitmap(Resources.SemAcesso);

            cGroupBox1.Text = MioResources.Grupo;
            cLabel1.Text = MioResources.Lotacao;
            chkConta.Text = MioResources.ContaParaLotacao;
            Local.HeaderText = MioResources.Local;
        }

        public AcessoLotacaoGrupoUtilizador Item
        {
            // Null when the base item is of another type.
            get { return base.Item as AcessoLotacaoGrupoUtilizador; }
            set { base.Item = value; }
        }

        ///<summary>
        ///Lista de Locais
        ///</summary>
        public AcessoLocalLotacaoList Locais
        {
            get
            {
                if (MioEnv.InDesignMode) return null;

                // First access loads the places whose reference matches Item.ID.
                if (_Locais == null)
                {
                    _Locais = new AcessoLocalLotacaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                    _Locais.SelectByrefAcessoLotacao(Item.ID);
                }
                return _Locais;
            }
            set
            {
                _Locais = value;
                if (_Locais != null) _Locais = _Locais.Clone();
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Without a group the label keeps its previous text.
            if (Item.GrupoUtilizador != null) lbGrupo.Text = Item.GrupoUtilizador.Nome;
            nudLotacao.Bind(Item, "Lotacao");
            chkConta.Bind(Item, "ContaLotacao");
            // Reading Locais here triggers the lazy load on the first bind.
            gridLocais.DataSource = this.Locais.AsGeneric;
        }

        private void btAddLocal_Click(object sender, EventArgs e)
        {
            // A new limit is stored first (as ivAgenda does), so the place is linked to its ID.
            if (this.Item.ID == 0) this.Item.InsertTemp();
            // Insert returns null when the dialog is cancelled, so nothing is added then.
            AcessoLocalLotacao ALL = frmAcessoLocalLotacao.Insert(this.Item);
            if (ALL != null) this.Locais.Add(ALL);
            gridLocais.DataSource = this.Locais.AsGeneric;
        }
        private void gridLocais_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected.
            if (gridLocais.SelectedRows.Count == 0 || gridLocais.SelectedRows.Count > 1) return;

            AcessoLocalLotacao ALL = (AcessoLocalLotacao)gridLocais.SelectedRows[0].DataBoundItem;

            // The result is ignored, so even after a cancel the entry with this ID is set again;
            // IndexOfID gives -1 when the record is not in the list yet, and it is then appended.
            frmAcessoLocalLotacao.Update(ref ALL);
            int id = this.Locais.IndexOfID(ALL.ID);
            if (id == -1)
                this.Locais.Add(ALL);
            else
                this.Locais[id] = ALL;
            gridLocais.DataSource = Locais.AsGeneric;
        }

        private void btRemLocal_Click(object sender, EventArgs e)
        {
            //verificar se tem uma linha selecionada
            if (gridLocais.SelectedRows.Count == 0 || gridLocais.SelectedRows.Count > 1) return;

            AcessoLocalLotacao ALL = (AcessoLocalLotacao)gridLocais.SelectedRows[0].DataBoundItem;
            // The removal is saved as a deleted flag on the record before the entry leaves the
            // cached list.
            ALL.deleted = QuabeLor.Data.Deleteds.Deleted;
            ALL.Update();
            int id = this.Locais.IndexOfID(ALL.ID);
            this.Locais.RemoveAt(id);
            gridLocais.DataSource = Locais.AsGeneric;
        }
    }
}
