using System;
using QuabeLor.Forms;
using QuabeLor.Business.Entidades;
using QuabeLor.Business;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Entidades
{
    public class frmUsersEntidades : Form
	{
		#region Members
        protected DataGridViewSelectedRowCollection Selecionados;
		#endregion
		
		#region Constructor		
		public frmUsersEntidades(DataGridViewSelectedRowCollection Selecteds)
		{
			InitializeComponent();
            this.Selecionados = Selecteds;

            cmbGrupo.DataSource = EntidadeList.GetAll();
            cmbGrupo.DisplayMember = "Nome";
            cmbGrupo.ValueMember = "ID";
            botOK.Text = MioResources.Ok;
            botCancel.Text = MioResources.Cancel;
            lblEntityName.Text = MioResources.Utilizador;
            lbEntidade.Text = MioResources.Entidade;
            rdbAdd.Text = MioResources.Adicionar;
            rdbRemove.Text = MioResources.Remover;
            this.Text = MioResources.Entidades;
			botOK.Click += new EventHandler(botOK_Click);
		}
		#endregion

		private void botOK_Click(object sender, EventArgs e)
		{
            
            this.Progress.Maximum = this.Selecionados.Count;
            foreach(DataGridViewRow Row in this.Selecionados)
            {
                QuabeLor.Business.Utilizadores.Utilizador User = (Row.DataBoundItem as QuabeLor.Business.UtilizadorInfos.UtilizadorInfo).Utilizador;

                if (rdbAdd.Checked)
                {
                    User.Entidades.AddEntidade(cmbGrupo.SelectedItem as Entidade, User);
                }
                else
                {
                    User.Entidades.RemoveEntidade(cmbGrupo.SelectedItem as Entidade, User);
                }

                this.Progress.Value++;
                this.lblEntityName.Text = User.Nome;
                
                System.Windows.Forms.Application.DoEvents();
                
            }
            MsgBox.Go(MsgTipo.Ok, MioResources.AlteracaoConcluida, MsgBots.Ok);
        }

		private void Progress_Click(object sender, EventArgs e)
		{
		}

		#region Dispose
        private QuabeLor.Forms.Common.MioRadioButton rdbRemove;
        private QuabeLor.Forms.Common.MioRadioButton rdbAdd;
        private QuabeLor.Forms.Common.MioComboBox cmbGrupo;
        private MioLabel lblEntityName;
        private MioProgressBar Progress;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
        private QuabeLor.Forms.Common.MioBotao botOK;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioLabel lbEntidade;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
			    if (components != null) 
			    {
			            components.Dispose();
			    }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsersEntidades));
            this.rdbRemove = new QuabeLor.Forms.Common.MioRadioButton();
            this.rdbAdd = new QuabeLor.Forms.Common.MioRadioButton();
            this.cmbGrupo = new QuabeLor.Forms.Common.MioComboBox();
            this.lblEntityName = new QuabeLor.Forms.Common.MioLabel();
            this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.lbEntidade = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbRemove
            // 
            this.rdbRemove.AutoSize = true;
            this.rdbRemove.Location = new System.Drawing.Point(176, 12);
            this.rdbRemove.Name = "rdbRemove";
            this.rdbRemove.Size = new System.Drawing.Size(68, 17);
            this.rdbRemove.TabIndex = 30;
            this.rdbRemove.Text = "Remover";
            this.rdbRemove.UseVisualStyleBackColor = true;
            this.rdbRemove.Value = -1;
            // 
            // rdbAdd
            // 
            this.rdbAdd.AutoSize = true;
            this.rdbAdd.Checked = true;
            this.rdbAdd.Location = new System.Drawing.Point(33, 12);
            this.rdbAdd.Name = "rdbAdd";
            this.rdbAdd.Size = new System.Drawing.Size(69, 17);
            this.rdbAdd.TabIndex = 29;
            this.rdbAdd.TabStop = true;
            this.rdbAdd.Text = "Adicionar";
            this.rdbAdd.UseVisualStyleBackColor = true;
            this.rdbAdd.Value = 0;
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.DoNotTranslate = true;
            this.cmbGrupo.DoNotTranslateEnums = false;
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.IsTranslated = false;
            this.cmbGrupo.Location = new System.Drawing.Point(129, 46);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbGrupo.ShowSearchToolTip = true;
            this.cmbGrupo.Size = new System.Drawing.Size(190, 21);
            this.cmbGrupo.Sorter = null;
            this.cmbGrupo.TabIndex = 28;
            // 
            // lblEntityName
            // 
            this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEntityName.AutoEllipsis = true;
            this.lblEntityName.AutoSize = true;
            this.lblEntityName.DoNotTranslate = false;
            this.lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntityName.IsTranslated = false;
            this.lblEntityName.Location = new System.Drawing.Point(30, 112);
            this.lblEntityName.Name = "lblEntityName";
            this.lblEntityName.Size = new System.Drawing.Size(64, 13);
            this.lblEntityName.TabIndex = 26;
            this.lblEntityName.Text = "Utilizador:";
            // 
            // Progress
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(18, 84);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(321, 16);
            this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress.TabIndex = 25;
            this.Progress.Click += new System.EventHandler(this.Progress_Click);
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mioGroupBox4.Controls.Add(this.botOK);
            this.mioGroupBox4.Controls.Add(this.botCancel);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(18, 138);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(321, 46);
            this.mioGroupBox4.TabIndex = 24;
            this.mioGroupBox4.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botOK.CheckPermission = true;
            this.botOK.CommandID = ((long)(0));
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Full;
            this.botOK.Hash = "Ok";
            this.botOK.Icone = ((System.Drawing.Icon)(resources.GetObject("botOK.Icone")));
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(159, 12);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(75, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Ok";
            this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Confirmar;
            this.botOK.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Full;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(240, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // lbEntidade
            // 
            this.lbEntidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbEntidade.AutoEllipsis = true;
            this.lbEntidade.AutoSize = true;
            this.lbEntidade.DoNotTranslate = false;
            this.lbEntidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEntidade.IsTranslated = false;
            this.lbEntidade.Location = new System.Drawing.Point(30, 49);
            this.lbEntidade.Name = "lbEntidade";
            this.lbEntidade.Size = new System.Drawing.Size(61, 13);
            this.lbEntidade.TabIndex = 31;
            this.lbEntidade.Text = "Entidade:";
            // 
            // frmUsersEntidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 199);
            this.Controls.Add(this.lbEntidade);
            this.Controls.Add(this.rdbRemove);
            this.Controls.Add(this.rdbAdd);
            this.Controls.Add(this.cmbGrupo);
            this.Controls.Add(this.lblEntityName);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.mioGroupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsersEntidades";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Utilizadores Entidades";
            this.mioGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
