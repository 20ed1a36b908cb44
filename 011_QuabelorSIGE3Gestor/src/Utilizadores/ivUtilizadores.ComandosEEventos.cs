/*
 * Event handlers and command methods of the user item viewer, in a partial of ivUtilizadores whose
 * other controls and Item come from the rest of the class. Handlers keep dependent controls
 * enabled or visible in step with check boxes and combos. They also write gender and the MB WAY
 * number straight to Item, clamp dates, and open related lists and dialogs. Each command method
 * takes a Utilizador and returns a bool or DialogResult; the Tester methods are predicates on the
 * user's third party and accounts.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public partial class ivUtilizadores
    {
        private QuabeLor.Forms.Containers.MioPanel mioPanel1;
        private QuabeLor.Forms.Containers.MioPanel mioPanel2;
        private QuabeLor.Forms.Containers.MioPanel mioPanel3;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid cGridView2 = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid();

        #region Eventos

        private void ivUtilizadores_Load(object sender, EventArgs e)
        {
            // The handlers ignore sender and e, so calling them with null at load syncs the
            // enabled states with the loaded values.
            chkAcessoEscolar_CheckedChanged(null, null);
            chkHorarioTurma_CheckedChanged(null, null);
            chkRequerAutorizacao_CheckedChanged(null, null);
        }

        /// <summary>
        /// Só deixa escrever algarismos (e as teclas de controlo) nos campos de números.
        /// </summary>
        private void ValidaKeyPressDigitos(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key; control characters such as Backspace still pass, so
            // the field stays editable.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void lercartao(object sender, object card)
        {
            Card c = card as Card;
            // Only a card still inserted with citizen-card data fills the form; removals and other
            // objects are ignored.
            if (c != null && !c.CartaoRemoved && c.CCidadao != null)
                FillUser(c.CCidadao);
        }

        private void rdbMasculino_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio sets Sexo only when it becomes checked, so the unchecking of the previous
            // button changes nothing.
            if (rdbMasculino.Checked) Item.Sexo = Sexos.Masculino;
        }

        private void rdbFeminino_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbFeminino.Checked) Item.Sexo = Sexos.Feminino;
        }

        private void cRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The third radio, rbIndefinido, maps to Sexos.Nenhum.
            if (rbIndefinido.Checked) Item.Sexo = Sexos.Nenhum;
        }

        private void txtTelemovelMBway_TextChanged(object sender, EventArgs e)
        {
            // Copied trimmed to Item.Custom on every change, independently of the length check
            // made on Leave.
            Item.Custom.TelemovelMBWay = txtTelemovelMBway.Text.Trim();
        }

        private void txtTelemovelMBway_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, wrapping around, which in turn
            // fires Leave.
            if (e.KeyCode == Keys.Enter)
                SelectNextControl(txtTelemovelMBway, true, true, true, true);
        }

        /// <summary>
        /// O número MB WAY é um telemóvel de 9 algarismos; outro valor é recusado ao sair do campo.
        /// </summary>
        private void txtTelemovelMBway_Leave(object sender, EventArgs e)
        {
            string n = txtTelemovelMBway.Text.Trim();
            long v;
            // Empty is allowed; otherwise the text must be exactly nine characters that parse as a
            // long, e.g. 123456789 passes and 12345678 fails.
            if (n.Length > 0 && (n.Length != 9 || !long.TryParse(n, out v)))
            {
                MsgBox.ShowError(MioResources.Numero_telemovel_invalido);
                // Focus goes back to the field so the user corrects the number before moving on.
                txtTelemovelMBway.Focus();
            }
        }

        private void cdtNascimento_ValueChanged(object sender, EventArgs e)
        {
            // Birth dates in the future are pulled back to today.
            if (cdtNascimento.Value > DateTime.Today)
                cdtNascimento.Value = DateTime.Today;
        }

        private void cdtEmissao_ValueChanged(object sender, EventArgs e)
        {
            // Validity may not precede issue: moving the issue date past validity drags validity
            // along to the same day.
            if (cdtValidadeBI.Value < cdtEmissao.Value)
                cdtValidadeBI.Value = cdtEmissao.Value;
        }

        private void cmbTurno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shift times are read from Item.Turno; with no shift both boxes are emptied.
            txtInicioTurno.Text = Item.Turno != null ? Item.Turno.InicioAsStr : "";
            txtFimTurno.Text = Item.Turno != null ? Item.Turno.FimAsStr : "";
        }

        private void chkRequerAutorizacao_CheckedChanged(object sender, EventArgs e)
        {
            // Quem precisa de autorização para comprar não autoriza compras de outros.
            chkPodeAutorizarCompra.Enabled = !chkRequerAutorizacao.Checked;
        }

        /// <summary>
        /// As saídas e a regra de acesso só contam quando o utilizador usa o acesso escolar.
        /// </summary>
        private void chkAcessoEscolar_CheckedChanged(object sender, EventArgs e)
        {
            bool ativo = chkAcessoEscolar.Checked;
            gpbSaidas.Enabled = ativo;
            cmbRegraAcesso.Enabled = ativo;
        }

        private void chkHorarioTurma_CheckedChanged(object sender, EventArgs e)
        {
            // Copiar o horário da turma só faz sentido quando o utilizador tem horário próprio.
            btnCopiaHorarioTurma.Enabled = !chkHorarioTurma.Checked;
        }

        private void cGroupBox18_Enter(object sender, EventArgs e)
        {
            // Os dias do escalão alternativo só se mostram quando há escalão alternativo.
            bool alt = Item.UtilizadorAnoLectivo.refEscalao2 != 0;
            // Refreshed each time the group box is entered, so a new refEscalao2 takes effect on
            // the next entry.
            chkEASeg.Visible = chkEATer.Visible = chkEAQua.Visible = chkEAQui.Visible = alt;
            chkEASex.Visible = chkEASab.Visible = chkEADom.Visible = alt;
        }

        /// <summary>
        /// SelectedIndex 0, or -1 with nothing chosen, disables both the password box and its
        /// label.
        /// </summary>
        private void cBioUtilizacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A palavra-passe biométrica só se aplica a um modo de utilização escolhido.
            cBioPass.Enabled = lBioPass.Enabled = cBioUtilizacao.SelectedIndex > 0;
        }

        private void lBioCartao_Click(object sender, EventArgs e)
        {
            // Opens the card history of this user.
            QuabeLor.SIGE3.Gestor.Cartoes.lvCartaoHistorico.ShowByUtilizador(Item);
        }

        private void btnTurmas_Click(object sender, EventArgs e)
        {
            // The list box is rebuilt from Item.Turmas after the dialog, whatever its result;
            // btnGrupos does the same for groups.
            frmUtilizadorTurmas.Run(Item);
            RefreshTurmas();
        }

        private void btnGrupos_Click(object sender, EventArgs e)
        {
            frmUtilizadorGrupos.Run(Item);
            RefreshGroups();
        }

        private void btnDisciplinas_Click(object sender, EventArgs e)
        {
            lvUtilizadorDisciplina.ShowByUtilizador(Item);
        }

        private void btnCopiaHorarioTurma_Click(object sender, EventArgs e)
        {
            QuabeLor.SIGE3.Gestor.Horarios.frmCopiarHorarioTurma.Run(Item.Horario, this);
        }

        private void btnHoraAlmoco_Click(object sender, EventArgs e)
        {
            QuabeLor.SIGE3.Gestor.Horarios.lvHorarios.ShowByUser(Item);
        }

        private void btnAddRefeitorio_Click(object sender, EventArgs e)
        {
            // The refectory list opens first, then the combo is rebound so refectories added there
            // are offered; the lambda hands the combo a way to reopen that list.
            Gestor.Config.Refeitorios.lvRefeitorios.ShowAll();
            this.cmbRefeitorio.Bind<RefeitorioList>(Item, "refRefeitorio", () => Gestor.Config.Refeitorios.lvRefeitorios.ShowAll());
        }

        /// <summary>
        /// O botão junto ao ID SIGA abre as contas do utilizador, onde está a conta SIGA.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Contas.lvContas.ShowByUser(Item);
        }

        #endregion

        #region Comandos

        /// <summary>
        /// Copia para a ficha os dados do cartão de cidadão lido.
        /// </summary>
        private bool FillUser(CartaoCidadao card)
        {
            if (card == null)
            {
                // With no card an error is shown and true is still returned.
                MsgBox.ShowError(CalteviaResources.SemCartao);
                return true;
            }
            Item.Nome = card.Nome;
            Item.NContribuinte = card.NIF;
            Item.BI = card.BI;
            Item.DataNascimento = card.DataNascimento;
            Item.Nacionalidade = card.Nacionalidade;
            Item.Morada = card.Morada;
            Item.Localidade = card.Localidade;
            Item.CodigoPostal = card.CodigoPostal;
            Item.CodigoPostalExtencao = card.CodigoPostalExtensao;
            // DataBind reloads the controls from Item so the copied fields show.
            DataBind();
            return true;
        }

        private void RefreshTurmas()
        {
            // Cleared and refilled so the list box mirrors Item.Turmas after editing.
            lbTurmas.Items.Clear();
            foreach (var t in Item.Turmas)
                lbTurmas.Items.Add(t);
        }

        private void RefreshGroups()
        {
            lbGrupos.Items.Clear();
            foreach (var g in Item.Grupos)
                lbGrupos.Items.Add(g);
        }

        private bool RegistarBiometria(Utilizador t1)
        {
            // This and RegistarBiometriaNoTerminal open the same terminal template form and always
            // return true.
            Biometria.frmRegistarTemplateTerminal.Run(t1);
            return true;
        }

        private bool RegistarBiometriaNoTerminal(Utilizador t1)
        {
            Biometria.frmRegistarTemplateTerminal.Run(t1);
            return true;
        }

        private bool ImportarExportarOffline(Utilizador t1)
        {
            // Returns the dialog's own result, unlike the other bool commands here.
            return Biometria.frmImportarExportarTerminal.Run(t1);
        }

        private bool InformacaoOffline(Utilizador t1)
        {
            Biometria.lvInfoUtilizadorTerminal.ShowByUtilizador(t1);
            return true;
        }

        private bool ListarMensagens(Utilizador t1)
        {
            QuabeLor.SIGE3.Gestor.Biometria.Mensagens.lvUtilizadorMensagem.ShowByUtilizador(t1);
            return true;
        }

        /// <summary>
        /// Apaga as impressões digitais registadas, depois de confirmar.
        /// </summary>
        private bool ApagarDadosBiometricos(Utilizador t1)
        {
            // Any answer but Yes leaves the user untouched and returns true.
            if (MessageBox.Show(MioResources.Biometria, MioResources.Apagar + "?", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return true;
            // Deletion here is zeroing FingerPrintNumber and saving the row; UpdateRow's result is
            // returned.
            t1.FingerPrintNumber = 0;
            return t1.UpdateRow();
        }

        private DialogResult VerHorarioUtilizador(Utilizador t1)
        {
            return QuabeLor.SIGE3.Gestor.Horarios.lvHorarios.ShowByUser(t1);
        }

        private DialogResult Refeicoes(Utilizador t1)
        {
            return frmUtilizadorRefeicaoMarcacoes.Run(t1);
        }

        /// <summary>
        /// Põe o utilizador no pedido de cartões em curso, ou tira-o quando já lá está.
        /// </summary>
        private DialogResult PedidoCartoes(Utilizador t1)
        {
            // Toggle: an existing request is deleted, otherwise a request line is added; OK is
            // returned in both cases.
            if (t1.HasCardRequest)
                t1.CartaoPedido.Delete();
            else
                QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.lvPedidoCartoes.AddCartaoPedidoLinha(t1);
            return DialogResult.OK;
        }

        private bool ClienteTester(Utilizador t1)
        {
            // True when no third party is linked to the user.
            return t1.refTerceiro == 0;
        }

        private DialogResult CriarCliente(Utilizador t1)
        {
            // OK when the third party created from the user gets a positive ID, Cancel otherwise.
            return Terceiro.NewFromUtilizador(true, t1).ID > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        private bool ArtigosApoioTester(Utilizador t1)
        {
            // True when any of the user's accounts is of type Artigos_de_apoio; SuplementosTester
            // does the same for Suplementos.
            return t1.ContaList.Exists(c => c.Tipo == ContaTipos.Artigos_de_apoio);
        }

        private bool SuplementosTester(Utilizador t1)
        {
            return t1.ContaList.Exists(c => c.Tipo == ContaTipos.Suplementos);
        }

        #endregion
    }
}
