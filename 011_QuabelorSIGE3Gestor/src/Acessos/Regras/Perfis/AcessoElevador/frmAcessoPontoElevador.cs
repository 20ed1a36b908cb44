/*
 * Dialog that edits which elevator floors of an access point an access-rule profile may reach. Two
 * list boxes hold the floors not yet authorized and the authorized ones, and the arrow buttons
 * move the selected floors between them while recording each move in two pending lists. Nothing is
 * written to the database until the form closes with OK; then the pending removals are deleted and
 * the pending additions inserted, in that order, and both lists are reloaded. Ponto and
 * AcessoRegra must be set before LoadData runs, because both floor queries filter by them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Business.Acessos;

namespace QuabeLor.SIGE3.Gestor.Acessos.Regras.Perfis.AcessoElevador
{
	/// <summary>
	/// Summary description for frmAcessoPontoElevador.
	/// </summary>
	public class frmAcessoPontoElevador : FormBase
    {
        #region Variables
        private MioBotao btRemovePontoElevador;
        private MioBotao btAddPontoElevador;
        private MioLabel lblPisos;
        private MioLabel lblAutorizados;
        private System.Windows.Forms.ListBox lbxPisos;
        private System.Windows.Forms.ListBox lbxAutorizados;
        private ListBox indiceslbxPisos;
        private MioGroupBox mioGroupBox1;
        private MioBotao botOk;
        private MioBotao botCancel;
        /// <summary>
        /// Floors that get a new link row on OK; the remove button takes a floor back out of this
        /// list.
        /// </summary>
        private List<AcessoPontoElevadorPiso> toAdd = new List<AcessoPontoElevadorPiso>();
        /// <summary>
        /// Floors whose existing link rows are deleted on OK. Adding a floor also queues it here,
        /// so on save any old row for it is deleted before its new row is inserted.
        /// </summary>
        private List<AcessoPontoElevadorPiso> toRemove = new List<AcessoPontoElevadorPiso>();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #region Constructor/Destructor

        public frmAcessoPontoElevador(AcessoPonto ponto, AcessoRegraProfiles regra)
		{
            Ponto = ponto;
            AcessoRegra = regra;
            // A rule with ID 0 is inserted at once, before the floor queries run; this insert
            // stays even if the dialog is later cancelled.
            if (AcessoRegra.ID == 0)
                AcessoRegra.Insert();
			//
			// Required for Windows Form Designer support
			//
            this.InitializeComponent();
            this.btRemovePontoElevador.Icone = QuabeLor.Resources.Resources.GetIcon("Left");
            this.btAddPontoElevador.Icone = QuabeLor.Resources.Resources.GetIcon("Right");
            LoadData();
		}

        #endregion

        #region Methods Private
        private void LoadData()
        {
            // BeginUpdate and EndUpdate wrap the refill so each list repaints once rather than
            // once per added item.
            this.lbxPisos.BeginUpdate();
            this.lbxAutorizados.BeginUpdate();
            this.lbxPisos.Items.Clear();
            this.lbxAutorizados.Items.Clear();
            // The left list gets the access point's floors not authorized for the rule, and the
            // right list gets the authorized ones. Both boxes are Sorted, so the order comes from
            // the display name, not from the query.
            this.lbxPisos.Items.AddRange(AcessoPontoElevadorPisoList.GetByPontoNotAutorizado(this.Ponto, this.AcessoRegra).AsGeneric.ToArray());
            this.lbxAutorizados.Items.AddRange(AcessoPontoElevadorPisoList.GetByPontoAutorizado(this.Ponto, this.AcessoRegra).AsGeneric.ToArray());
            this.lbxPisos.EndUpdate();
            this.lbxAutorizados.EndUpdate();

        }
        #endregion 
        #region Events
        private void btAddPontoElevador_Click(object sender, System.EventArgs e)
        {
            ListBox.SelectedIndexCollection selItems = this.lbxPisos.SelectedIndices;
            // Walks the selected indices from highest to lowest so that each RemoveAt leaves the
            // smaller indices still to visit on the same items. For example, with 1 and 3
            // selected, removing 3 first keeps item 1 in place.
            for (int i = (selItems.Count - 1); i >= 0; i--)
            {
                int index = selItems[i];
                // Skips any index beyond the end of the list.
                if ((index + 1) > this.lbxPisos.Items.Count)
                    continue;
                AcessoPontoElevadorPiso a = this.lbxPisos.Items[index] as AcessoPontoElevadorPiso;
                this.lbxAutorizados.Items.Add(a);
                this.lbxPisos.Items.RemoveAt(index);
                toRemove.Add(a);
                toAdd.Add(a);
            }
        }

        private void btRemovePontoElevador_Click(object sender, System.EventArgs e)
        {
            ListBox.SelectedIndexCollection selItems = this.lbxAutorizados.SelectedIndices;
            for (int i = (selItems.Count - 1); i >= 0; i--)
            {
                int index = selItems[i];
                if ((index + 1) > this.lbxAutorizados.Items.Count)
                    continue;
                AcessoPontoElevadorPiso a = this.lbxAutorizados.Items[index] as AcessoPontoElevadorPiso;
                this.lbxPisos.Items.Add(a);
                lbxAutorizados.Items.RemoveAt(index);
                // Undoes a pending add. A floor moved right and then back ends up only in
                // toRemove, so on OK its rows are deleted and none is inserted.
                this.toAdd.Remove(a);
                this.toRemove.Add(a);
            }
        }

        /// <summary>
        /// Saves the queued moves when the form closes with Ok, then reloads both lists.
        /// </summary>
        private void frmAcessoPontoElevador_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel or any other result closes without saving, and the queued moves are dropped
            // with the form.
            if (this.DialogResult != DialogResult.OK)
                return;
            //guarda na base de dados as alterações. 
            AcessoRegraElevadorProfilesList toApagar = AcessoRegraElevadorProfilesList.GetByAcessoRegraProfile(AcessoRegra.AcessoRegraProfilesID);
            // Each queued floor is matched by ID against every link row of the rule's profile, and
            // all matching rows are deleted, duplicates included.
            foreach (AcessoPontoElevadorPiso a in  this.toRemove)
            {
                foreach (AcessoRegraElevadorProfiles  elev in toApagar)
                {
                    if (elev.refAcessoPontoElevadorPiso == a.ID)
                        elev.Delete();
                }
            }
            foreach (AcessoPontoElevadorPiso a in  this.toAdd)
            {
                // Inserts one new row per queued floor, tied to this rule and that floor.
                AcessoRegraElevadorProfiles n = new AcessoRegraElevadorProfiles(Sige3.Business.Sige3AppBase.Database);
                n.AcessoRegraProfiles = AcessoRegra;
                n.Piso = a;
                n.Insert();
            }
            //recarregar os dados
            this.LoadData();
        }

        #endregion

        #region Properties
        public AcessoPonto Ponto { get; set; }
        public AcessoRegraProfiles AcessoRegra { get; set; }
        #endregion 
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcessoPontoElevador));
			this.btRemovePontoElevador = new QuabeLor.Forms.Common.MioBotao();
			this.btAddPontoElevador = new MioBotao();
			this.lblPisos = new MioLabel();
			this.lblAutorizados = new MioLabel();
			this.lbxAutorizados = new System.Windows.Forms.ListBox();
			this.lbxPisos = new System.Windows.Forms.ListBox();
			mioGroupBox1 = new MioGroupBox();
			botOk = new MioBotao();
			botCancel = new MioBotao();
			this.mioGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btRemovePontoElevador
			// 
			this.btRemovePontoElevador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.btRemovePontoElevador.CheckPermission = true;
			this.btRemovePontoElevador.CommandID = 0;
			this.btRemovePontoElevador.CommandKey = "";
			this.btRemovePontoElevador.DefaultButton = false;
			this.btRemovePontoElevador.Enabled2 = true;
			this.btRemovePontoElevador.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.padrão;
			this.btRemovePontoElevador.Hash = null;
			this.btRemovePontoElevador.Icone = null;
			this.btRemovePontoElevador.IconKey = null;
			this.btRemovePontoElevador.Image = null;
			this.btRemovePontoElevador.IsTranslated = false;
			this.btRemovePontoElevador.Location = new System.Drawing.Point(382, 73);
			this.btRemovePontoElevador.Name = "btRemovePontoElevador";
			this.btRemovePontoElevador.ShortcutText = "";
			this.btRemovePontoElevador.ShowShortcut = false;
			this.btRemovePontoElevador.Size = new System.Drawing.Size(56, 33);
			this.btRemovePontoElevador.TabIndex = 47;
			this.btRemovePontoElevador.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btRemovePontoElevador.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.normal;
			this.btRemovePontoElevador.UseVisualStyleBackColor = true;
			this.btRemovePontoElevador.Click += new System.EventHandler(this.btRemovePontoElevador_Click);
			// 
			// btAddPontoElevador
			// 
			this.btAddPontoElevador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.btAddPontoElevador.CheckPermission = true;
			this.btAddPontoElevador.CommandID = 0;
			this.btAddPontoElevador.CommandKey = "";
			this.btAddPontoElevador.DefaultButton = false;
			this.btAddPontoElevador.Enabled2 = true;
			this.btAddPontoElevador.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.padrão;
			this.btAddPontoElevador.Hash = null;
			this.btAddPontoElevador.Icone = null;
			this.btAddPontoElevador.IconKey = null;
			this.btAddPontoElevador.Image = null;
			this.btAddPontoElevador.IsTranslated = false;
			this.btAddPontoElevador.Location = new System.Drawing.Point(382, 124);
			this.btAddPontoElevador.Name = "btAddPontoElevador";
			this.btAddPontoElevador.ShortcutText = "";
			this.btAddPontoElevador.ShowShortcut = false;
			this.btAddPontoElevador.Size = new System.Drawing.Size(56, 33);
			this.btAddPontoElevador.TabIndex = 46;
			this.btAddPontoElevador.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btAddPontoElevador.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.normal;
			this.btAddPontoElevador.UseVisualStyleBackColor = true;
			this.btAddPontoElevador.Click += new System.EventHandler(this.btAddPontoElevador_Click);
			// 
			// lblPisos
			// 
			this.lblPisos.AutoEllipsis = true;
			this.lblPisos.AutoSize = true;
			this.lblPisos.DoNotTranslate = false;
			this.lblPisos.IsTranslated = false;
			this.lblPisos.Location = new System.Drawing.Point(12, 12);
			this.lblPisos.Name = "lblPisos";
			this.lblPisos.Size = new System.Drawing.Size(32, 13);
			this.lblPisos.TabIndex = 49;
			this.lblPisos.Text = "Pisos";
			// 
			// lblAutorizados
			// 
			this.lblAutorizados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblAutorizados.AutoEllipsis = true;
			this.lblAutorizados.AutoSize = true;
			this.lblAutorizados.DoNotTranslate = false;
			this.lblAutorizados.IsTranslated = false;
			this.lblAutorizados.Location = new System.Drawing.Point(441, 12);
			this.lblAutorizados.Name = "lblAutorizados";
			this.lblAutorizados.Size = new System.Drawing.Size(57, 13);
			this.lblAutorizados.TabIndex = 50;
			this.lblAutorizados.Text = "Autorizado";
			// 
			// lbxAutorizados
			// 
			this.lbxAutorizados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbxAutorizados.DisplayMember = "Nome";
			this.lbxAutorizados.FormattingEnabled = true;
			this.lbxAutorizados.Location = new System.Drawing.Point(444, 28);
			this.lbxAutorizados.Name = "lbxAutorizados";
			this.lbxAutorizados.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lbxAutorizados.Size = new System.Drawing.Size(325, 186);
			this.lbxAutorizados.Sorted = true;
			this.lbxAutorizados.TabIndex = 51;
			// 
			// lbxPisos
			// 
			this.lbxPisos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbxPisos.DisplayMember = "Nome";
			this.lbxPisos.FormattingEnabled = true;
			this.lbxPisos.Location = new System.Drawing.Point(12, 28);
			this.lbxPisos.Name = "lbxPisos";
			this.lbxPisos.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lbxPisos.Size = new System.Drawing.Size(364, 186);
			this.lbxPisos.Sorted = true;
			this.lbxPisos.TabIndex = 51;
			//
			//GroupBox
			//
			this.mioGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.mioGroupBox1.Controls.Add(this.botOk);
			this.mioGroupBox1.Controls.Add(this.botCancel);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(6, 220);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(769, 46);
			this.mioGroupBox1.TabIndex = 52;
			this.mioGroupBox1.TabStop = false;
			// 
			// botOk
			// 
			this.botOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.botOk.CheckPermission = true;
			this.botOk.CommandID = 0;
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = true;
			this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOk.Enabled2 = true;
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.padrão;
			this.botOk.Hash = "Ok";
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(607, 12);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 28);
			this.botOk.TabIndex = 0;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
			this.botOk.UseVisualStyleBackColor = true;
			// 
			// botCancel
			// 
			this.botCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.botCancel.CheckPermission = false;
			this.botCancel.CommandID = 0;
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.botCancel.Enabled2 = true;
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.padrão;
			this.botCancel.Hash = "Cancel";
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(688, 12);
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
			// frmAcessoPontoElevador
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(781, 272);
			this.Controls.Add(this.mioGroupBox1);
			this.Controls.Add(this.lbxPisos);
			this.Controls.Add(this.lblAutorizados);
			this.Controls.Add(this.lblPisos);
			this.Controls.Add(this.btRemovePontoElevador);
			this.Controls.Add(this.btAddPontoElevador);
			this.Controls.Add(this.lbxAutorizados);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmAcessoPontoElevador";
			this.ShowIcon = false;
			this.Text = "Acesso a Pisos";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcessoPontoElevador_FormClosing);
			this.mioGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
