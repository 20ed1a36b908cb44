/*
 * Collects one support-article record in a modal dialog, then inserts a copy of it for every user
 * row selected in a grid. The static Insert method creates the dialog and keeps it in a static
 * field. The OK handler keeps the dialog open until the embedded control reports a valid product
 * and a quantity above zero. After that, Insert clones the record for each row, assigns the row's
 * user, inserts it and advances a progress bar. The ArtigoApoio property reads through that same
 * static field, so it only works once Insert has assigned it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Sige3.ArtigosApoio;
using QuabeLor.Resources;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.ArtigosApoio
{
    /// <summary>
    /// Lista de Artigo de Apoio
    /// </summary>
    public class frmArtigoApoioMultiplos : FormBase
    {
        #region Privates

        /// <summary>
        /// Set by Insert on each call; the ArtigoApoio property and the insert loop both reach the
        /// dialog's controls through this field rather than through an instance.
        /// </summary>
        private static frmArtigoApoioMultiplos form;
        private MioGroupBox mioGroupBox1;
        private MioBotao botOk;
        private MioBotao botCancel;
        private MioLabel lblCurrentEntity;
        private MioLabel lblEntityName;
        private MioProgressBar Progress;
        /// <summary>
        /// Embedded control that holds the record being edited and performs the product and
        /// quantity checks.
        /// </summary>
        private ucArtigoApoioMultiplosUtilizadores ucArtigoApoio1;

        /// <summary>
        /// Necessario para o designer. 
        /// Nao modificar com o editor de codigos
        /// </summary>
        private Container components = null;

        #endregion

        public frmArtigoApoioMultiplos()
        {
            // Must run first, because the control fields assigned below are created here.
            InitializeComponent();

            Icon = Resources.Resources.GetIcon("adicionar_artigo");
            botOk.Text = MioResources.Ok;
            botCancel.Text = MioResources.Cancel;
            lblEntityName.Text = MioResources.Utilizador + ":";
            Text = MioResources.ArtigoApoio;
        }        

        /// <summary>
        /// Botao Ok
        /// </summary>
        private void botOk_Click(object sender, EventArgs e)
        {
            // OK is set up front and reset to None when a check fails, which keeps the modal
            // dialog open so the user can correct the input.
            DialogResult = DialogResult.OK;

            if (!ucArtigoApoio1.ProdutoValido())
            {
                MsgBox.Go(MsgTipo.Warning, MioResources.Tem_de_escolher_um_produto, MsgBots.Ok);
                DialogResult = DialogResult.None;
            }

            else if (!ucArtigoApoio1.QuantidadeValida())
            {
                MsgBox.Go(MsgTipo.Warning, MioResources.A_quantidade_tem_de_ser_superior_a_zero, MsgBots.Ok);
                DialogResult = DialogResult.None;
            }
        }

        #region Properties

        /// <summary>
        /// Artigo de apoio
        /// </summary>
        public QuabeLor.Sige3.ArtigosApoio.ArtigoApoio ArtigoApoio
        {
            // Goes through the static field, not this instance, so it returns the record of the
            // dialog most recently created by Insert.
            get { return form.ucArtigoApoio1.ArtigoApoio; }
            set { form.ucArtigoApoio1.ArtigoApoio = value; }
        }

        #endregion

        /// <summary>
        /// Inserir um novo registo na BD
        /// </summary>
        public static DialogResult Insert(DataGridViewSelectedRowCollection uts)
        {
            int index = -1;
            form = new frmArtigoApoioMultiplos();

            // Closing with Cancel, or any result other than OK, ends the method before anything is
            // written.
            if (form.ShowDialog() != DialogResult.OK) return DialogResult.Cancel;
            

            //Actualizar em formulario
            form.Progress.Maximum =uts.Count;
            long lId = 0;
            bool falhou = false;

            UtilizadorConta conta;
            QuabeLor.Business.Utilizadores.Utilizador ut;
            QuabeLor.Sige3.ArtigosApoio.ArtigoApoio artigoApoio = new QuabeLor.Sige3.ArtigosApoio.ArtigoApoio(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            //Inserir o artigo de apoio a todos os utilizadores seleccionados
            foreach (DataGridViewRow row in uts)
            {
                // Assumes each selected row is bound to a user-info object whose Utilizador is the
                // target user.
                ut = (row.DataBoundItem as QuabeLor.Business.UtilizadorInfos.UtilizadorInfo).Utilizador;

                // A user without a support-article account gets one added to its list before the
                // insert, so the new record has an account to attach to.
                index = ut.ContaList.IndexOfTipo(ContaTipos.Artigos_de_apoio);
                if (index == -1)
                {
                    conta = ut.GetForcedContaArtigosApoio();
                    ut.ContaList.Add(conta);
                }

                // Each user gets its own clone, so the record kept in the dialog is never itself
                // inserted or reassigned.
                artigoApoio = form.ArtigoApoio.Clone();
                artigoApoio.Utilizador = ut;

                // A return of 0 means the insert did not succeed, and the reason is in Error.
                lId = artigoApoio.Insert();

                // If the only reason is that this user already has the product, the row is treated
                // as done and the loop continues. Example: with 3 rows, where row 2 already has
                // the product and row 3 fails for another reason, the bar ends at 2 and the loop
                // stops.
                if (lId == 0 && artigoApoio.Error != QuabeLor.Sige3.ArtigosApoio.ArtigoApoio.Errors.ExisteUtilizadorProduto) //Existe artigo de apoio para este utilizador
                {
                    falhou = true;
                    break;
                }

                form.Progress.Value++;
                // Pumps pending messages so the progress bar and label repaint during this
                // synchronous loop.
                Application.DoEvents();
                form.lblCurrentEntity.Text = ut.Nome;
            }

            // The error message is shown only when the loop stopped on a failed insert.
            if (falhou)
            {
                // The failed clone is still held in artigoApoio, so ErrorMsg describes the row
                // that stopped the loop.
                MsgBox.Go(MsgTipo.Error, MioResources.ErroInserirArtigosApoio_ + artigoApoio.ErrorMsg(), MsgBots.Ok);
                return DialogResult.None;
            }

            MsgBox.Go(MsgTipo.Notification, MioResources.AlteracaoConcluida, MsgBots.Ok);
            return DialogResult.OK;
        }        

        #region CheckSecurity

        /// <summary>
        /// Verificar permissões para inserir um registo
        /// </summary>
        private static bool CheckSecurity(QuabeLor.Sige3.ArtigosApoio.ArtigoApoio salaBloco)
        {
            return true;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            botOk = new QuabeLor.Forms.Common.MioBotao();
            botCancel = new QuabeLor.Forms.Common.MioBotao();
            lblCurrentEntity = new QuabeLor.Forms.Common.MioLabel();
            lblEntityName = new QuabeLor.Forms.Common.MioLabel();
            Progress = new QuabeLor.Forms.Common.MioProgressBar();
            ucArtigoApoio1 = new ucArtigoApoioMultiplosUtilizadores();
            mioGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // mioGroupBox1
            // 
            mioGroupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mioGroupBox1.Controls.Add(botOk);
            mioGroupBox1.Controls.Add(botCancel);
            mioGroupBox1.DoNotTranslate = false;
            mioGroupBox1.Location = new System.Drawing.Point(10, 229);
            mioGroupBox1.Name = "mioGroupBox1";
            mioGroupBox1.Size = new System.Drawing.Size(393, 55);
            mioGroupBox1.TabIndex = 1;
            mioGroupBox1.TabStop = false;
            // 
            // botOk
            // 
            botOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            botOk.CommandKey = "";
            botOk.DefaultButton = true;
            botOk.DialogResult = DialogResult.OK;
            botOk.Enabled2 = true;
            botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Icon;
            botOk.Icone = null;
            botOk.IconKey = null;
            botOk.Image = null;
            botOk.IsTranslated = false;
            botOk.Location = new System.Drawing.Point(228, 16);
            botOk.Name = "botOk";
            botOk.ShortcutText = "";
            botOk.ShowShortcut = false;
            botOk.Size = new System.Drawing.Size(75, 28);
            botOk.TabIndex = 0;
            botOk.Text = "Ok";
            botOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Confirmacao;
            botOk.UseVisualStyleBackColor = true;
            botOk.Click += botOk_Click;
            // 
            // botCancel
            // 
            botCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            botCancel.CommandKey = "";
            botCancel.DefaultButton = false;
            botCancel.DialogResult = DialogResult.Cancel;
            botCancel.Enabled2 = true;
            botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Icon;
            botCancel.Icone = null;
            botCancel.IconKey = null;
            botCancel.Image = null;
            botCancel.IsTranslated = false;
            botCancel.Location = new System.Drawing.Point(309, 16);
            botCancel.Name = "botCancel";
            botCancel.ShortcutText = "";
            botCancel.ShowShortcut = false;
            botCancel.Size = new System.Drawing.Size(75, 28);
            botCancel.TabIndex = 1;
            botCancel.Text = "Cancelar";
            botCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            botCancel.UseVisualStyleBackColor = true;
            // 
            // lblCurrentEntity
            // 
            lblCurrentEntity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblCurrentEntity.AutoEllipsis = true;
            lblCurrentEntity.AutoSize = true;
            lblCurrentEntity.DoNotTranslate = false;
            lblCurrentEntity.IsTranslated = false;
            lblCurrentEntity.Location = new System.Drawing.Point(77, 214);
            lblCurrentEntity.Name = "lblCurrentEntity";
            lblCurrentEntity.Size = new System.Drawing.Size(0, 13);
            lblCurrentEntity.TabIndex = 16;
            // 
            // lblEntityName
            // 
            lblEntityName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblEntityName.AutoEllipsis = true;
            lblEntityName.AutoSize = true;
            lblEntityName.DoNotTranslate = false;
            lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblEntityName.IsTranslated = false;
            lblEntityName.Location = new System.Drawing.Point(7, 214);
            lblEntityName.Name = "lblEntityName";
            lblEntityName.Size = new System.Drawing.Size(64, 13);
            lblEntityName.TabIndex = 15;
            lblEntityName.Text = "Utilizador:";
            // 
            // Progress
            // 
            Progress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Progress.Location = new System.Drawing.Point(10, 195);
            Progress.Name = "Progress";
            Progress.Size = new System.Drawing.Size(393, 16);
            Progress.Style = ProgressBarStyle.Continuous;
            Progress.TabIndex = 14;
            // 
            // ucArtigoApoio1
            // 
            ucArtigoApoio1.ArtigoApoio = null;
            ucArtigoApoio1.Location = new System.Drawing.Point(10, 2);
            ucArtigoApoio1.Name = "ucArtigoApoio1";
            ucArtigoApoio1.Size = new System.Drawing.Size(402, 187);
            ucArtigoApoio1.TabIndex = 17;
            ucArtigoApoio1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Insert;
            // 
            // frmArtigoApoioMultiplos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(411, 291);
            Controls.Add(ucArtigoApoio1);
            Controls.Add(lblCurrentEntity);
            Controls.Add(lblEntityName);
            Controls.Add(Progress);
            Controls.Add(mioGroupBox1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmArtigoApoioMultiplos";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Artigo de Apoio";
            mioGroupBox1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
