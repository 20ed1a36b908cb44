/*
 * Shows a dialog where one authorized-exit record is edited, then inserts a copy of it for the
 * user behind each selected grid row. Insert creates the dialog into a static field and shows it.
 * If the dialog closes with OK, Insert clones the edited record per row, sets that row's user and
 * inserts it. The loop stops at the first failed insert, and a message box reports success or the
 * error. The UtilizadorSaidaAutorizada property reads through the static field, so it works only
 * once Insert has assigned it.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores.SaidasAutorizadas;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class frmSaidaAutorizadaMultiplas : FormBase
    {
        #region Static members

        /// <summary>
        /// Shared by every instance. Each Insert call replaces it, and the property below always
        /// targets whichever dialog was created last.
        /// </summary>
        private static frmSaidaAutorizadaMultiplas form;
        #endregion

        public ucSaidaAutorizadaMultiplas ucSaidaAutorizada1;
        private MioBotao botCancel;
        private MioBotao botOk;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private MioLabel lblCurrentEntity;
        private MioLabel lblEntityName;
        private MioProgressBar Progress;
        private System.ComponentModel.IContainer components = null;

        public frmSaidaAutorizadaMultiplas()
        {
            InitializeComponent();
            InitButtons();

            Icon = QuabeLor.Resources.Resources.GetIcon( "saidas_autori" );
            ShowIcon = true;

            botCancel.Text = MioResources.Cancel;
            botOk.Text = MioResources.Ok;
            lblEntityName.Text = MioResources.Utilizador + ":";
            Text = MioResources.SaidaAutorizada;
        }

        private void InitButtons()
        {
            botOk.Icone = QuabeLor.Resources.Resources.GetIcon( "Ok" );
            botCancel.Icone = QuabeLor.Resources.Resources.GetIcon( "Cancel" );
        }

        /// <summary>
        /// Uses the static form, not this instance. Before Insert assigns form, accessing it throws
        /// a NullReferenceException.
        /// </summary>
        public UtilizadorSaidaAutorizada UtilizadorSaidaAutorizada
        {
            get { return form.ucSaidaAutorizada1.UtilizadorSaidaAutorizada; }
            set { form.ucSaidaAutorizada1.UtilizadorSaidaAutorizada = value; }
        }

        public static DialogResult Insert( DataGridViewSelectedRowCollection usrs )
        {
            form = new frmSaidaAutorizadaMultiplas();

            if( form.ShowDialog() != DialogResult.OK )
                return DialogResult.Cancel;

            // Each successful insert adds one to Value. For example, 3 selected rows run the bar
            // from 0 to 3.
            form.Progress.Maximum = usrs.Count;

            // With no rows selected the loop never runs, so result stays 0 and the error branch
            // below is taken.
            long result = 0;
            var usrsa = new UtilizadorSaidaAutorizada( Sige3AppBase.Database );

            foreach( DataGridViewRow row in usrs )
            {
                var usr = ( row.DataBoundItem as QuabeLor.Business.UtilizadorInfos.UtilizadorInfo ).Utilizador;

                usrsa = form.UtilizadorSaidaAutorizada.Clone();
                usrsa.Utilizador = usr;

                result = usrsa.Insert();
                // Zero means the insert failed. Rows inserted before it stay inserted, and later
                // rows are skipped.
                if( result == 0 )
                    break;

                form.Progress.Value++;
                Application.DoEvents();
                form.lblCurrentEntity.Text = usr.Nome;
            }

            if( result == 0 )
            {
                QuabeLor.Forms.MsgBox.Go( MsgTipo.Erro,
                    MioResources.ErroInserirSaidasAutorizadas_ + usrsa.ErrorMsg(), MsgBots.Ok );
                // None lets callers tell a failed insert apart from a cancelled dialog, which
                // returns Cancel.
                return DialogResult.None;
            }

            MsgBox.Go( MsgTipo.Informacao, MioResources.AlteracaoConcluida, MsgBots.Ok );
            return DialogResult.OK;
        }

        private void botOK_Click( object sender, EventArgs e )
        {
            if( !ucSaidaAutorizada1.HoraInicioFimValida() )
            {
                QuabeLor.Forms.MsgBox.Go( MsgTipo.Atencao, MioResources.Hora_fim_superior_hora_inicio, MsgBots.Ok );
                // Resetting to None cancels the close that botOk's DialogResult.OK would trigger,
                // so the dialog stays open for correction.
                DialogResult = DialogResult.None;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lblCurrentEntity = new QuabeLor.Forms.Common.MioLabel();
            this.lblEntityName = new QuabeLor.Forms.Common.MioLabel();
            this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.ucSaidaAutorizada1 = new ucSaidaAutorizadaMultiplas();
            this.mioGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = MioBotao.Formatos.Texto;
            this.botCancel.Icone = null;
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(285, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Basico;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = MioBotao.Formatos.Texto;
            this.botOk.Icone = null;
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(199, 12);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(80, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOk.UseVisualStyleBackColor = true;
            this.botOk.Click += new System.EventHandler(this.botOK_Click);
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.botOk);
            this.mioGroupBox2.Controls.Add(this.botCancel);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(6, 327);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(367, 46);
            this.mioGroupBox2.TabIndex = 1;
            this.mioGroupBox2.TabStop = false;
            // 
            // lblCurrentEntity
            // 
            this.lblCurrentEntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentEntity.AutoEllipsis = true;
            this.lblCurrentEntity.AutoSize = true;
            this.lblCurrentEntity.DoNotTranslate = false;
            this.lblCurrentEntity.IsTranslated = false;
            this.lblCurrentEntity.Location = new System.Drawing.Point(73, 311);
            this.lblCurrentEntity.Name = "lblCurrentEntity";
            this.lblCurrentEntity.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentEntity.TabIndex = 19;
            // 
            // lblEntityName
            // 
            this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEntityName.AutoEllipsis = true;
            this.lblEntityName.AutoSize = true;
            this.lblEntityName.DoNotTranslate = false;
            this.lblEntityName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblEntityName.IsTranslated = false;
            this.lblEntityName.Location = new System.Drawing.Point(3, 311);
            this.lblEntityName.Name = "lblEntityName";
            this.lblEntityName.Size = new System.Drawing.Size(64, 13);
            this.lblEntityName.TabIndex = 18;
            this.lblEntityName.Text = "Utilizador:";
            // 
            // Progress
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(6, 292);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(367, 16);
            this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress.TabIndex = 17;
            // 
            // ucSaidaAutorizada1
            // 
            this.ucSaidaAutorizada1.Location = new System.Drawing.Point(-4, -6);
            this.ucSaidaAutorizada1.Name = "ucSaidaAutorizada1";
            this.ucSaidaAutorizada1.Size = new System.Drawing.Size(386, 288);
            this.ucSaidaAutorizada1.TabIndex = 0;
            this.ucSaidaAutorizada1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.None;
            this.ucSaidaAutorizada1.UtilizadorSaidaAutorizada = null;
            // 
            // frmSaidaAutorizadaMultiplas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 377);
            this.Controls.Add(this.lblCurrentEntity);
            this.Controls.Add(this.lblEntityName);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.mioGroupBox2);
            this.Controls.Add(this.ucSaidaAutorizada1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaidaAutorizadaMultiplas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saída Autorizada";
            this.mioGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
