/*
 * Edits one message-sending rule. The rule's name and four message-type flags are bound to text
 * and check boxes, and two grids show its sender entries (Origem) and recipient entries (Destino)
 * loaded from the database. Entries are added through a user picker and removed by row selection.
 * On save, every in-memory entry is stamped with the rule ID and handed to Merge on a list freshly
 * selected for the rule. The two list fields are shared state created during DataBind, so the add,
 * delete and save paths all rely on DataBind having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Security;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Business.Turmas;
using MioSige = QuabeLor.Sige3.Business.Sige3AppBase;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business;

namespace QuabeLor.SIGE3.Mensagens.Configuracoes
{
    public partial class ivMensagemRegraEnvio : ItemViewer
    {

        /// <summary>
        /// Sender entries shown in gridOrigem. The field is null until InitOrigem runs, is replaced
        /// on each DataBind, and is edited in memory by the add and delete handlers until Save.
        /// </summary>
        MensagemRegraEnvioRemetenteList lremetente;
        MensagemRegraEnvioDestinatarioList ldestino;

        /// <summary>
        /// Sets the security action and title, then wires selection handlers and replaces the
        /// designer literals with translated resource strings.
        /// </summary>
        public ivMensagemRegraEnvio()
        {
            InitializeComponent();
            Action = Securities.Sistema.Mensagens.MensagensConfigs;
            Title = MioResources.RegraEnvio;

            //Desativar a opção de AutoGerar coluna
            gridOrigem.AutoGenerateColumns = false;
            gridDestino.AutoGenerateColumns = false;
            gridOrigem.SelectionChanged+= new EventHandler(gridorigem_SelectionChanged);
            gridDestino.SelectionChanged+=new EventHandler(griddestino_SelectionChanged);

            //Tradução
            mioLabel1.Text = MioResources.TipoMensagem;
            mioLabel2.Text = MioResources.Designacao + ": ";
            Column1.HeaderText = MioResources.Origem;
            cbxInformativa.Text = MioResources.Informativa;
            cbxMensagem.Text = MioResources.Mensagem;
            cbxComunicado.Text = MioResources.Comunicado;
            cbxPergunta.Text = MioResources.Pergunta;
            butAddOrigem.Text = MioResources.Adicionar;
            // The three leading spaces repeat the designer text of the delete buttons, whose image
            // is aligned left.
            butDelOrigem.Text = "   " + MioResources.Eliminar;
            butDelDestino.Text = "   " + MioResources.Eliminar;
            butAddDestino.Text = MioResources.Adicionar;
            dataGridViewTextBoxColumn1.HeaderText = MioResources.Destino;

        }

        #region Events
        /// <summary>
        /// Keeps the delete button enabled only while at least one row is selected.
        /// </summary>
        private void griddestino_SelectionChanged(object sender, EventArgs e)
        {
            butDelDestino.Enabled = this.gridDestino.SelectedRows.Count != 0;
        }

        private void gridorigem_SelectionChanged(object sender, EventArgs e)
        {
            butDelOrigem.Enabled = this.gridOrigem.SelectedRows.Count != 0;
        }

        /// <summary>
        /// Typed view of the base item. It yields null when the base item is not a
        /// MensagemRegraEnvio.
        /// </summary>
        public MensagemRegraEnvio Item
        {
            get { return base.Item as MensagemRegraEnvio; }
            set { base.Item = value;  }
        }

        /// <summary>
        /// The base binding runs first so Item is available to the controls. InitGrids then reloads
        /// both lists from the database, discarding any unsaved additions or removals.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            this.txtDesignacao.Bind(this.Item, "Nome");
            cbxInformativa.Bind(this.Item, "Informativa");
            cbxComunicado.Bind(this.Item, "Comunicado");
            cbxMensagem.Bind(this.Item, "Mensagem");
            cbxPergunta.Bind(this.Item, "Pergunta");
            
            InitGrids();

               
        }

        private void InitGrids()
        {
            InitOrigem();
            InitDestino();

        }

        public void InitOrigem()
        {
            // Each call builds a new list filtered by the current Item. Delete starts enabled only
            // when rows exist, so a rule with 0 senders shows a disabled button.
            lremetente = new MensagemRegraEnvioRemetenteList(MioSige.Database);
            lremetente.SelectByMensagemRegraEnvio(Item);
            gridOrigem.DataSource = lremetente;
            butDelOrigem.Enabled = lremetente.Count != 0;
        }

        public void InitDestino()
        {
                ldestino = new MensagemRegraEnvioDestinatarioList(MioSige.Database);
                ldestino.SelectByMensagemRegraEnvio(Item);     
                gridDestino.DataSource = ldestino;
                butDelDestino.Enabled = ldestino.Count != 0;
        }

        /// <summary>
        /// Opens the picker and uses only the first non-empty category, checked in this order:
        /// users, groups, classes, years. For example, picking 2 users and 3 groups adds 2 entries
        /// with refUtente set and ignores the groups. Each entry starts with deleted = 0 and the
        /// current Item.ID, which Save overwrites later.
        /// </summary>
        private void butAddOrigem_Click(object sender, EventArgs e)
        {
            MensagemRegraEnvioRemetente r;
            UilizadorMegaGroup u = UsersForm.Run(MioResources.Origem);
            if (u.Utilizadores.Count > 0)
            {
                for (int l = 0; l < u.Utilizadores.Count; l++)
                {
                    r = new MensagemRegraEnvioRemetente(MioSige.Database);
                    r.deleted = 0;
                    r.refMensagemRegraEnvio = this.Item.ID;
                    r.refUtente = u.Utilizadores[l].UtilizadorID;
                    lremetente.Add(r);
                }
            }
            else if (u.Grupos.Count > 0)
            {
                for (int l = 0; l < u.Grupos.Count; l++)
                {
                    r = new MensagemRegraEnvioRemetente(MioSige.Database);
                    r.deleted = 0;
                    r.refMensagemRegraEnvio = this.Item.ID;
                    r.refGrupo = u.Grupos[l].UtilizadorGrupoID;
                    lremetente.Add(r);
                }
            }
            else if (u.Turmas.Count > 0)
            {
                for (int l = 0; l < u.Turmas.Count; l++)
                {
                    r = new MensagemRegraEnvioRemetente(MioSige.Database);
                    r.deleted = 0;
                    r.refMensagemRegraEnvio = this.Item.ID;
                    r.refTurma = u.Turmas[l].TurmaID;
                    lremetente.Add(r);
                }
            }
            else if (u.Anos.Count > 0)
            {
                for (int l = 0; l < u.Anos.Count; l++)
                {
                    r = new MensagemRegraEnvioRemetente(MioSige.Database);
                    r.deleted = 0;
                    r.refMensagemRegraEnvio = this.Item.ID;
                    // Years are referenced by their Nome rather than by an ID.
                    r.refAno = u.Anos[l].Nome;
                    lremetente.Add(r);
                }
            }
            // Assigns the list again so the grid reflects the entries just added.
            gridOrigem.DataSource = lremetente;

        }



        /// <summary>
        /// Mirrors the sender handler for recipients, with the same category order and the same
        /// first-non-empty rule.
        /// </summary>
        private void butAddDestino_Click(object sender, EventArgs e)
        {
            MensagemRegraEnvioDestinatario r;
            UilizadorMegaGroup u = UsersForm.Run(MioResources.Destino);
            if (u.Utilizadores.Count > 0)
            {
                for (int l = 0; l < u.Utilizadores.Count; l++)
                {
                    r = new MensagemRegraEnvioDestinatario(MioSige.Database);
                    r.deleted = 0;
                    r.refMensagemRegraEnvio = this.Item.ID;
                    r.refUtente = u.Utilizadores[l].UtilizadorID;
                    ldestino.Add(r);
                }
            }
            else if (u.Grupos.Count > 0)
            {
                for (int l = 0; l < u.Grupos.Count; l++)
                {
                    r = new MensagemRegraEnvioDestinatario(MioSige.Database);
                    r.deleted = 0;
                    r.refMensagemRegraEnvio = this.Item.ID;
                    r.refGrupo = u.Grupos[l].UtilizadorGrupoID;
                    ldestino.Add(r);
                }
            }
            else if (u.Turmas.Count > 0)
            {
                for (int l = 0; l < u.Turmas.Count; l++)
                {
                    r = new MensagemRegraEnvioDestinatario(MioSige.Database);
                    r.deleted = 0;
                    r.refMensagemRegraEnvio = this.Item.ID;
                    r.refTurma = u.Turmas[l].TurmaID;
                    ldestino.Add(r);
                }
            }
            else if (u.Anos.Count > 0)
            {
                for (int l = 0; l < u.Anos.Count; l++)
                {
                    r = new MensagemRegraEnvioDestinatario(MioSige.Database);
                    r.deleted = 0;
                    r.refMensagemRegraEnvio = this.Item.ID;
                    r.refAno = u.Anos[l].Nome;
                    ldestino.Add(r);
                }
            }
            gridDestino.DataSource = ldestino;
        }

        /// <summary>
        /// Removes the bound entry of each selected row from the in-memory list. If any row has no
        /// bound item, the method returns at once: later rows stay in the list and the grid is not
        /// reassigned.
        /// </summary>
        private void butDelOrigem_Click(object sender, EventArgs e)
        {
            if (this.gridOrigem.SelectedRows.Count == 0) return;
            foreach (DataGridViewRow dr in this.gridOrigem.SelectedRows)
            {
                MensagemRegraEnvioRemetente f = (MensagemRegraEnvioRemetente)dr.DataBoundItem;
                if (f == null) return;
                this.lremetente.Remove(f);
            }
            gridOrigem.DataSource = lremetente;

        }

        /// <summary>
        /// Recipient counterpart of the sender delete, with the same early return on a row with no
        /// bound item.
        /// </summary>
        private void butDelDestino_Click(object sender, EventArgs e)
        {
            if (this.gridDestino.SelectedRows.Count == 0) return;
            foreach (DataGridViewRow dr in this.gridDestino.SelectedRows)
            {
                MensagemRegraEnvioDestinatario f = (MensagemRegraEnvioDestinatario)dr.DataBoundItem;
                if (f == null) return;
                this.ldestino.Remove(f);
            }
            gridDestino.DataSource = ldestino;
        }
        #endregion

        #region Save
        /// <summary>
        /// Runs the base save first and touches the entry lists only when it reports Ok. The
        /// returned result is always the base one, whatever the merges do.
        /// </summary>
        public override Result Save()
        {
            Result r = base.Save();
            if (r.Ok)
            {
                //Actualizar as Listas com as ID's
                this.lremetente.ForEach(p => p.refMensagemRegraEnvio = this.Item.ID);
                this.ldestino.ForEach(p => p.refMensagemRegraEnvio = this.Item.ID);
                //Ir buscar outras Remetentes
                MensagemRegraEnvioRemetenteList l = new MensagemRegraEnvioRemetenteList(MioSige.Database);
                l.SelectByMensagemRegraEnvio(this.Item);
                l.Merge(this.lremetente);
                //Ir buscar outras Destinatarios
                MensagemRegraEnvioDestinatarioList ld = new MensagemRegraEnvioDestinatarioList(MioSige.Database);
                ld.SelectByMensagemRegraEnvio(this.Item);
                ld.Merge(this.ldestino);
            }
            return r;
        }



        #endregion
   }
}
