/*
 * Modal dialog that picks the workstations a POS page is shown on. Run fills the two-list chooser
 * with the page's linked workstations and with all workstations, then shows the form. On OK, it
 * passes the chooser's Result to UpdatePOSPaginaPostos, which saves it through the page. The
 * Postos button opens the workstation list editor and then refills the chooser. The page is kept
 * in the POSPagina property, and its button text is shown in the label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.SIGE3.POS.Paginas;


namespace QuabeLor.SIGE3.Gestor.Postos.POS
{
	public class frmPOSPaginaPostos : QuabeLor.Forms.FormBase
	{
		#region Propriedades

		private POSPagina _posPagina;
		public POSPagina POSPagina
		{
			get { return _posPagina; }
			set { _posPagina = value; }
		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
		protected QuabeLor.Forms.Common.MioBotao botCancel;
		private QuabeLor.Forms.Common.MioBotao bPostos;
		protected QuabeLor.Forms.Common.MioBotao botOk;
		protected QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		protected QuabeLor.Forms.Common.MioLabel lNomePagina;
		protected QuabeLor.Forms.Common.MioListBoxChoose lb;

		public frmPOSPaginaPostos()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs when the Postos button is clicked. It leaves the dialog open, so the user's current
		/// choice stays in progress.
		/// </summary>
		private void bPostos_Click(object sender, EventArgs e)
		{
			// The workstations are reloaded after the list editor closes, whatever its result, so edits
			// made there reach the chooser.
			lvPostos.ShowAll();

			PostoList postos = PostoList.GetAll();

			lb.RefreshList2(postos.AsGeneric);
		}

		#region Show

		/// <summary>
		/// posPagina must not be null. Cancel returns the list read before the dialog opened; OK
		/// saves the chooser's result and returns the page's list read again.
		/// </summary>
		public static POSPaginaPostoList Run(POSPagina posPagina)
		{
			// Only this read is returned on Cancel. Any other outcome returns a list read after
			// the save.
			POSPaginaPostoList posPaginaPostos = posPagina.Postos;

			frmPOSPaginaPostos frm = new frmPOSPaginaPostos();
			frm.POSPagina = posPagina;
			frm.lNomePagina.Text = posPagina.TextoBotao;

      // This must run before ShowDialog. ShowDialog blocks until the user closes the form, and the
      // chooser must already hold both lists by then.
      frm.POSPaginaPostosLoad(posPagina);
      if (frm.ShowDialog() == DialogResult.OK)
        return frm.UpdatePOSPaginaPostos(posPagina, frm.lb.Result);
      return posPaginaPostos;
		}

    private void POSPaginaPostosLoad(POSPagina posPagina)
    {
      // First list: workstations already showing the page. Second: every workstation. Items show Nome
      // and are keyed by ID.
      PostoList listVinculado = new PostoList(posPagina.Database);

      POSPaginaPostoList posPag = posPagina.Postos;
      // Each link is turned into its workstation with GetByID on the page's own database, one
      // lookup per link. A page with three links therefore makes three lookups.
      for (int i = 0; i < posPag.Count; i++)
        listVinculado.Add(Posto.GetByID(posPagina.Database, posPag[i].refPosto));

      PostoList listDisponiveis = new PostoList(posPagina.Database);
      listDisponiveis.SelectAll();

      // Nome is the displayed member and ID is the key member, for both lists.
      this.lb.InitLists(listVinculado.AsGeneric, listDisponiveis.AsGeneric, "Nome", "ID");
    }

    private POSPaginaPostoList UpdatePOSPaginaPostos(POSPagina posPagina, List<object> lista)
    {
      // The chooser's objects are rebuilt into a list on the page's own database before saving.
      posPagina.UpdatePostos(PostoList.FromGeneric(posPagina.Database,lista));
      return posPagina.Postos;
    }
		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// botOk and botCancel carry DialogResult OK and Cancel, so clicking either one closes the
		/// modal form with that result, which Run then tests. The chooser lb is sorted.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOSPaginaPostos));
			this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			this.bPostos = new QuabeLor.Forms.Common.MioBotao();
			this.botOk = new QuabeLor.Forms.Common.MioBotao();
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.lNomePagina = new QuabeLor.Forms.Common.MioLabel();
			this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
			this.mioGroupBox2.SuspendLayout();
			this.mioGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioGroupBox2
			// 
			this.mioGroupBox2.Controls.Add(this.botCancel);
			this.mioGroupBox2.Controls.Add(this.bPostos);
			this.mioGroupBox2.Controls.Add(this.botOk);
			this.mioGroupBox2.DoNotTranslate = false;
			this.mioGroupBox2.Location = new System.Drawing.Point(12, 289);
			this.mioGroupBox2.Name = "mioGroupBox2";
			this.mioGroupBox2.Size = new System.Drawing.Size(514, 46);
			this.mioGroupBox2.TabIndex = 23;
			this.mioGroupBox2.TabStop = false;
			// 
			// botCancel
			// 
			this.botCancel.CheckPermission = false;
			this.botCancel.CommandID = ((long)(0));
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.botCancel.Enabled2 = true;
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.ApenasTexto;
			this.botCancel.Hash = "Cancel";
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(432, 12);
			this.botCancel.Name = "botCancel";
			this.botCancel.ShortcutText = "";
			this.botCancel.ShowShortcut = false;
			this.botCancel.Size = new System.Drawing.Size(75, 28);
			this.botCancel.TabIndex = 17;
			this.botCancel.Text = "Cancelar";
			this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancelar;
			this.botCancel.UseVisualStyleBackColor = true;
			// 
			// bPostos
			// 
			this.bPostos.CheckPermission = true;
			this.bPostos.CommandID = ((long)(0));
			this.bPostos.CommandKey = "";
			this.bPostos.DefaultButton = false;
			this.bPostos.Enabled2 = true;
			this.bPostos.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.ApenasTexto;
			this.bPostos.Hash = null;
			this.bPostos.Icone = ((System.Drawing.Icon)(resources.GetObject("bPostos.Icone")));
			this.bPostos.IconKey = null;
			this.bPostos.Image = ((System.Drawing.Image)(resources.GetObject("bPostos.Image")));
			this.bPostos.IsTranslated = false;
			this.bPostos.Location = new System.Drawing.Point(222, 12);
			this.bPostos.Name = "bPostos";
			this.bPostos.ShortcutText = "";
			this.bPostos.ShowShortcut = false;
			this.bPostos.Size = new System.Drawing.Size(123, 28);
			this.bPostos.TabIndex = 19;
			this.bPostos.Text = "Postos";
			this.bPostos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bPostos.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Nenhum;
			this.bPostos.UseVisualStyleBackColor = true;
			this.bPostos.Click += new System.EventHandler(this.bPostos_Click);
			// 
			// botOk
			// 
			this.botOk.CheckPermission = true;
			this.botOk.CommandID = ((long)(0));
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = true;
			this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOk.Enabled2 = true;
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.ApenasTexto;
			this.botOk.Hash = "Ok";
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(351, 12);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 28);
			this.botOk.TabIndex = 16;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
			this.botOk.UseVisualStyleBackColor = true;
			// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.lNomePagina);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(12, 15);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(514, 54);
			this.mioGroupBox1.TabIndex = 22;
			this.mioGroupBox1.TabStop = false;
			this.mioGroupBox1.Text = "Página:";
			// 
			// lNomePagina
			// 
			this.lNomePagina.AutoEllipsis = true;
			this.lNomePagina.DoNotTranslate = false;
			this.lNomePagina.IsTranslated = false;
			this.lNomePagina.Location = new System.Drawing.Point(7, 20);
			this.lNomePagina.Name = "lNomePagina";
			this.lNomePagina.Size = new System.Drawing.Size(501, 23);
			this.lNomePagina.TabIndex = 0;
			this.lNomePagina.Text = "mioLabel1";
			this.lNomePagina.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb
			// 
			this.lb.Location = new System.Drawing.Point(12, 69);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(516, 220);
			this.lb.Sorted = true;
			this.lb.TabIndex = 21;
			// 
			// frmPOSPaginaPostos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(539, 348);
			this.Controls.Add(this.mioGroupBox2);
			this.Controls.Add(this.mioGroupBox1);
			this.Controls.Add(this.lb);
			this.Name = "frmPOSPaginaPostos";
			this.Text = "Postos";
			this.mioGroupBox2.ResumeLayout(false);
			this.mioGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


	}
}
