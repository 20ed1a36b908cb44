/*
 * A Windows Forms user control that lists the messages addressed to the current operator in a grid
 * and shows the selected one in a detail panel below it. The constructor sets icons and localized
 * texts, enables each "Nova" menu item only for message types the operator may send, and disables
 * the per-message buttons. The grid stays empty until InitList binds it. Selecting a row calls
 * SetLerMensagem, which fills the panel, records the read date and turns the reply, forward,
 * delete and print buttons on or off. Those buttons act on the selected row's MensagemDestino and
 * its Origem message.
 */
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Mensagens2;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using System.Drawing.Printing;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Mensagens.Interface;
using QuabeLor.SIGE3.Reports.Mensagens;

namespace QuabeLor.SIGE3.Mensagens.Interface
{
    public partial class ucListaMensagens : UserControl
    {
        #region Constructors
        public ucListaMensagens()
        {
            InitializeComponent();

            tsnova.Image = (System.Drawing.Image)QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.MensagemNova, 0);
            tsresponder.Image = (System.Drawing.Image)QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.MensagensEnviada, 0);
            tsreencaminhar.Image = (System.Drawing.Image)QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.MensagensEnviada, 0);
            tsapagar.Image = (System.Drawing.Image)QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.MensagemApagar, 0);
            tsimprimir.Image = (System.Drawing.Image)QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.icon_imprimir, 0);

            // Without this, the grid would add columns for every property of the bound objects;
            // with it, only the four designer columns appear, each filled through its
            // DataPropertyName.
            grid.AutoGenerateColumns = false;
            grid.SelectionChanged += new EventHandler(grid_SelectionChanged);

            // If no user is logged in, this returns early and the four "Nova" items keep their
            // designer default, which is enabled.
            VerificaPermissaoEnvio();

            tsnova.Text = global::QuabeLor.Strings.CalteviaResources.Nova;
            mensagemToolStripMenuItem.Text = global::QuabeLor.Strings.CalteviaResources.Mensagem;
            perguntaToolStripMenuItem.Text = global::QuabeLor.Strings.CalteviaResources.Pergunta;
            comunicadoToolStripMenuItem.Text = global::QuabeLor.Strings.CalteviaResources.Comunicado;
            informacaoToolStripMenuItem.Text = global::QuabeLor.Strings.CalteviaResources.Informacao;

            tsresponder.Text = global::QuabeLor.Strings.CalteviaResources.Responder;
            tsreencaminhar.Text = global::QuabeLor.Strings.CalteviaResources.Reencaminhar;
            tsapagar.Text = global::QuabeLor.Strings.CalteviaResources.Apagar;
            tsimprimir.Text = global::QuabeLor.Strings.CalteviaResources.Imprimir;

            Nome.HeaderText = global::QuabeLor.Strings.CalteviaResources.De;
            Assunto.HeaderText = global::QuabeLor.Strings.CalteviaResources.Assunto;
            Recebido.HeaderText = global::QuabeLor.Strings.CalteviaResources.Recebido;

            calteviaLabel7.Text = global::QuabeLor.Strings.CalteviaResources.Enviado + ":";
            calteviaLabel5.Text = global::QuabeLor.Strings.CalteviaResources.Para_;
            calteviaLabel2.Text = global::QuabeLor.Strings.CalteviaResources.EnviadoPor_;
            calteviaLabel1.Text = global::QuabeLor.Strings.CalteviaResources.Assunto + ":";

            // These buttons need a selected message, so they start disabled until SetLerMensagem
            // turns them on.
            tsresponder.Enabled = false;
            tsreencaminhar.Enabled = false;
            tsapagar.Enabled = false;
            tsimprimir.Enabled = false;
        }
        #endregion
        #region Publish Methods

        /// <summary>
        /// Loads the message types the operator may send and enables each "Nova" submenu item only
        /// when its type is in that list. IndexOf returns -1 for an absent type.
        /// </summary>
        private void VerificaPermissaoEnvio()
        {
            QuabeLor.Business.Utilizadores.Utilizador user = CalteviaApplication.Operador.Utilizador;
            if (user == null) return;

            List<MensagemTipos> possveis = MensagemRegraEnvioRemetenteList.GetTiposPossiveisEnviar(Sige3AppBase.Database, user);

            if (possveis.IndexOf(MensagemTipos.Mensagem) != -1)
            {
                mensagemToolStripMenuItem.Enabled = true;
            }
            else
            {
                mensagemToolStripMenuItem.Enabled = false;
            }

            if (possveis.IndexOf(MensagemTipos.Pergunta) != -1)
            {
                perguntaToolStripMenuItem.Enabled = true;
            }
            else
            {
                perguntaToolStripMenuItem.Enabled = false;
            }

            if (possveis.IndexOf(MensagemTipos.Comunicado) != -1)
            {
                comunicadoToolStripMenuItem.Enabled = true;
            }
            else
            {
                comunicadoToolStripMenuItem.Enabled = false;
            }

            // The "Informação" menu item is enabled by, and creates, the Informacao type.
            if (possveis.IndexOf(MensagemTipos.informacao) != -1)
            {
                informacaoToolStripMenuItem.Enabled = true;
            }
            else
            {
                informacaoToolStripMenuItem.Enabled = false;
            }
        
        }

        /// <summary>
        /// Loads every MensagemDestino whose recipient is the current operator and rebinds the grid
        /// to it. The constructor does not call this, so the owner must call it to fill the list;
        /// tsapagar_Click also calls it to reload after a delete.
        /// </summary>
        public void InitList()
        {
            MensagemDestinoList mds = new MensagemDestinoList(Sige3AppBase.Database);
            mds.SelectByDestinatario(CalteviaApplication.Operador.Utilizador);

            grid.DataSource = mds.AsGeneric;
        }

        void grid_SelectionChanged(object sender, EventArgs e)
        {
            // Selection can be empty, for example while the grid is being rebound; nothing is
            // shown or changed then.
            if (grid.SelectedRows.Count == 0) return;

            SetLerMensagem((MensagemDestino)grid.SelectedRows[0].DataBoundItem);
        }

        /// <summary>
        /// With a message that has an Origem, this fills the panel and sets the buttons. With null,
        /// or a message without Origem, it clears every field and disables all four per-message
        /// buttons; tsapagar_Click relies on this by passing null.
        /// </summary>
        private void SetLerMensagem(MensagemDestino md)
        {
            if (md != null && md.Origem != null)
            {
                lbAssunto.Text = md.Origem.Assunto;
                lbEnviadoEm.Text = CalteviaConv.DateToStr(md.Origem.DataEnvio, true);
                lbEnviadoPor.Text = md.Origem.Remetente.Nome;

                // Recipients are not stored on the selected row, so a second query loads every
                // destination row of the same original message.
                MensagemDestinoList mds = new MensagemDestinoList(Sige3AppBase.Database);
                mds.SelectByMensagemOrigem(md.Origem);

                // Each recipient name is followed by ";", so recipients A and B give "A;B;" with a
                // trailing separator.
                lbPara.Text = "";
                for (int i = 0; i < mds.Count; i++)
                {
                    lbPara.Text += mds[i].Destinatario.Nome + ";";
                }

                tbMensagem.Text = md.Origem.Text;

                // Selecting a row has a side effect: when comparing 1 Jan 1990 with DataLeitura
                // gives less than 1, DataLeitura is set to Sige3AppBase.Now and saved with Update.
                if (CalteviaCompare.Dates(new DateTime(1990, 1, 1), md.DataLeitura) < 1)
                {
                    md.DataLeitura = Sige3AppBase.Now;
                    md.Update();
                }

                // Replies and Comunicado messages cannot be answered; forwarding, deleting and
                // printing stay available for every type.
                if (md.Origem.refMensagemTipo == MensagemTipos.Resposta || md.Origem.refMensagemTipo == MensagemTipos.Comunicado)
                {
                    tsresponder.Enabled = false;
                }
                else
                {
                    tsresponder.Enabled = true;
                }
                tsreencaminhar.Enabled = true;
                tsapagar.Enabled = true;
                tsimprimir.Enabled = true;
            }
            else
            {
                lbAssunto.Text = "";
                lbEnviadoEm.Text = "";
                lbEnviadoPor.Text = "";
                lbPara.Text = "";
                tbMensagem.Text = "";

                tsresponder.Enabled = false;
                tsreencaminhar.Enabled = false;
                tsapagar.Enabled = false;
                tsimprimir.Enabled = false;
            }
        }

        /// <summary>
        /// The reply is built from the original message (Origem), not from this recipient's
        /// destination row.
        /// </summary>
        private void tsresponder_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0) return;
            MensagemDestino md = (MensagemDestino)grid.SelectedRows[0].DataBoundItem;
            if(md.Origem == null) return;
            frmMensagemOrigem.Insert(md.Origem, TipoResposta.responder);
        }

        private void tsreencaminhar_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0) return;
            MensagemDestino md = (MensagemDestino)grid.SelectedRows[0].DataBoundItem;
            if (md.Origem == null) return;
            frmMensagemOrigem.Insert(md.Origem, TipoResposta.reencaminhar);
        }

        /// <summary>
        /// This sets the deleted flag and saves the row instead of removing it. The list is then
        /// reloaded. SetLerMensagem(null) clears the panel and buttons, because the reload may
        /// leave stale details on screen.
        /// </summary>
        private void tsapagar_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0) return;

            MensagemDestino md = (MensagemDestino)grid.SelectedRows[0].DataBoundItem;
            md.deleted = Deleteds.Deleted;
            md.Update();

            InitList();
            SetLerMensagem(null);
        }

        /// <summary>
        /// Each "Nova" item opens the compose form for one fixed type. Whether the item can be
        /// clicked was decided earlier by VerificaPermissaoEnvio.
        /// </summary>
        private void mensagemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensagemOrigem.Insert(MensagemTipos.Mensagem);
        }

        private void perguntaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensagemOrigem.Insert(MensagemTipos.Pergunta);
        }

        private void comunicadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMensagemOrigem.Insert(MensagemTipos.Comunicado);
        }

        private void informacaoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmMensagemOrigem.Insert(MensagemTipos.informacao);
        }

        /// <summary>
        /// Prints only when a row with an Origem is selected and the user confirms the print
        /// dialog; cancelling returns without printing.
        /// </summary>
        private void tsimprimir_Click(object sender, EventArgs e)
        {
            if (!(grid.Rows.Count > 0)) return;
            if(!(grid.SelectedRows.Count > 0)) return;
            MensagemDestino md = (MensagemDestino)grid.SelectedRows[0].DataBoundItem;
            if (md == null) return;
            if (md.Origem == null) return;
            PrintDialog print = new PrintDialog();
            if (print.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            if (print.PrinterSettings == null)
                return;

            // The report prints the original message to the printer chosen in the dialog.
            rptMensagens.Run(md.Origem, print.PrinterSettings);
        }

        #endregion
    }
}
