/*
 * Lets the user choose which postos belong to an operador, showing them in a two-list chooser. Run
 * and ShowReadOnly each build the form, set Operador and its name label, then call
 * ProdutoGruposLoad to fill lb with the operator's current postos against all postos on the same
 * database. Run writes lb.Result back through Postos.Update only when the dialog closes with OK.
 * ShowReadOnly shows the same data with ReadOnly set and never saves. The Postos button opens the
 * postos list and then reloads both lists from a freshly selected copy of the operator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.Gestor.Config.Operadores
{
    /// <summary>
    /// 
    /// Formulário usado para configurar os postos de um operador.
    /// 
    /// </summary>
	public class frmOperadorPostos2 : FormBase
	{
		/// <summary>
		/// Operator being edited; Run or ShowReadOnly must set it before the form is shown, because
		/// botPostos_Click reads its Database and OperadorID.
		/// </summary>
		private Operador _operador;
		private MioGroupBox mioGroupBox2;
		private MioBotao botPostos;
		protected MioBotao botCancel;
		protected MioBotao botOk;
		protected MioGroupBox mioGroupBox1;
		protected MioLabel lOperador;
		/// <summary>
		/// Chooser whose Result holds the chosen items that Run saves on OK.
		/// </summary>
		protected MioListBoxChoose lb;
		private IContainer components = null;

		#region Form
        public frmOperadorPostos2()
		{
			InitializeComponent();

			botPostos.Click += new EventHandler(botPostos_Click);
			// Captions are set from MioResources after InitializeComponent, so they replace the
			// literal texts the designer assigned.
			botPostos.Text = MioResources.Postos;
			botCancel.Text = MioResources.Cancel;
			botOk.Text = MioResources.Ok;
			mioGroupBox1.Text = MioResources.Operador;

			this.Text = MioResources.Operador + " - " + MioResources.Postos;
		}

		public Operador Operador
		{
			get
			{
				return _operador;
			}
			set
			{
				_operador = value;
			}
		}

		public static void ShowReadOnly(Operador operador)
		{
			// In design mode it returns without building or showing the form.
			if (QuabeLor.MioEnv.InDesignMode) return;

            frmOperadorPostos2 f = new frmOperadorPostos2();
			f.Operador = operador;
			f.lOperador.Text = operador.Nome;

			f.ProdutoGruposLoad(operador);

			// ReadOnly is set only after the lists are filled, and the dialog result is ignored,
			// so nothing is written back.
			f.ReadOnly = true;

			f.ShowDialog();
		}

		public static void Run(Operador operador)
		{
            frmOperadorPostos2 f = new frmOperadorPostos2();
			f.Operador = operador;
			f.lOperador.Text = operador.Nome;

			f.ProdutoGruposLoad(operador);

			// Only botOk returns DialogResult.OK; Cancel or closing the window leaves the
			// operator's postos as they were.
			if (f.ShowDialog() == DialogResult.OK)
				f.UpdateGrupos(operador, f.lb.Result);
		}

		private void UpdateGrupos(Operador op, List<object> lista)
		{
			// The generic chosen objects are turned back into a PostoList on the operator's
			// database before Update receives them.
			op.Postos.Update(op, PostoList.FromGeneric(op.Database, lista));
		}
		#endregion

		private void ProdutoGruposLoad(Operador op)
		{
			PostoList operLsl = op.Postos.AsPostoList;
            PostoList lsl = PostoList.SelectAll(op.Database);

			// First list is the operator's postos, second is every posto; items show Nome and are
			// keyed by PostoID.
			lb.InitLists(operLsl.AsGeneric, lsl.AsGeneric, "Nome", "PostoID");
		}

		private void botPostos_Click(object sender, EventArgs e)
		{
			QuabeLor.SIGE3.Gestor.Postos.lvPostos.ShowAll();

			// A new Operador is selected by OperadorID once lvPostos.ShowAll returns, and the
			// lists are built from it; _operador itself is not replaced.
			Operador operador = new Operador(Operador.Database);
			operador.Select(Operador.OperadorID);
			ProdutoGruposLoad(operador);
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOperadorPostos2));
			mioGroupBox2 = new MioGroupBox();
			botPostos = new MioBotao();
			botCancel = new MioBotao();
			botOk = new MioBotao();
			mioGroupBox1 = new MioGroupBox();
			lOperador = new MioLabel();
			lb = new MioListBoxChoose();
			mioGroupBox2.SuspendLayout();
			mioGroupBox1.SuspendLayout();
			SuspendLayout();
			// 
			// mioGroupBox2
			// 
			mioGroupBox2.Controls.Add(botPostos);
			mioGroupBox2.Controls.Add(botCancel);
			mioGroupBox2.Controls.Add(botOk);
			mioGroupBox2.DoNotTranslate = false;
			mioGroupBox2.Location = new Point(12, 299);
			mioGroupBox2.Name = "mioGroupBox2";
			mioGroupBox2.Size = new Size(512, 46);
			mioGroupBox2.TabIndex = 5;
			mioGroupBox2.TabStop = false;
			// 
			// botPostos
			// 
			botPostos.ActionType = ActionType.None;
			botPostos.CheckPermission = true;
			botPostos.CommandKey = "";
			botPostos.DefaultButton = false;
			botPostos.Enabled2 = true;
			botPostos.Formato = MioBotao.Formatos.Normal;
			botPostos.Icone = (Icon)resources.GetObject("botPostos.Icone");
			botPostos.IconKey = null;
			botPostos.Image = (Image)resources.GetObject("botPostos.Image");
			botPostos.IsTranslated = false;
			botPostos.Location = new Point(269, 12);
			botPostos.Name = "botPostos";
			botPostos.ShortcutText = "";
			botPostos.ShowShortcut = false;
			botPostos.Size = new Size(75, 28);
			botPostos.TabIndex = 0;
			botPostos.Text = "Postos";
			botPostos.TextImageRelation = TextImageRelation.ImageBeforeText;
			botPostos.Tipo = MioBotao.Tipos.Normal;
			botPostos.UseVisualStyleBackColor = true;
			// 
			// botCancel
			// 
			botCancel.ActionType = ActionType.None;
			botCancel.CheckPermission = false;
			botCancel.CommandKey = "";
			botCancel.DefaultButton = false;
			botCancel.DialogResult = DialogResult.Cancel;
			botCancel.Enabled2 = true;
			botCancel.Formato = MioBotao.Formatos.Normal;
			botCancel.Icone = (Icon)resources.GetObject("botCancel.Icone");
			botCancel.IconKey = null;
			botCancel.Image = (Image)resources.GetObject("botCancel.Image");
			botCancel.IsTranslated = false;
			botCancel.Location = new Point(431, 12);
			botCancel.Name = "botCancel";
			botCancel.ShortcutText = "";
			botCancel.ShowShortcut = false;
			botCancel.Size = new Size(75, 28);
			botCancel.TabIndex = 2;
			botCancel.Text = "Cancelar";
			botCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
			botCancel.Tipo = MioBotao.Tipos.Cancel;
			botCancel.UseVisualStyleBackColor = true;
			// 
			// botOk
			// 
			botOk.ActionType = ActionType.None;
			botOk.CheckPermission = true;
			botOk.CommandKey = "";
			botOk.DefaultButton = true;
			botOk.DialogResult = DialogResult.OK;
			botOk.Enabled2 = true;
			botOk.Formato = MioBotao.Formatos.Normal;
			botOk.Icone = (Icon)resources.GetObject("botOk.Icone");
			botOk.IconKey = null;
			botOk.Image = (Image)resources.GetObject("botOk.Image");
			botOk.IsTranslated = false;
			botOk.Location = new Point(350, 12);
			botOk.Name = "botOk";
			botOk.ShortcutText = "";
			botOk.ShowShortcut = false;
			botOk.Size = new Size(75, 28);
			botOk.TabIndex = 1;
			botOk.Text = "Ok";
			botOk.TextImageRelation = TextImageRelation.ImageBeforeText;
			botOk.Tipo = MioBotao.Tipos.Ok;
			botOk.UseVisualStyleBackColor = true;
			// 
			// mioGroupBox1
			// 
			mioGroupBox1.Controls.Add(lOperador);
			mioGroupBox1.DoNotTranslate = false;
			mioGroupBox1.Location = new Point(12, 12);
			mioGroupBox1.Name = "mioGroupBox1";
			mioGroupBox1.Size = new Size(514, 55);
			mioGroupBox1.TabIndex = 3;
			mioGroupBox1.TabStop = false;
			mioGroupBox1.Text = "Operador";
			// 
			// lOperador
			// 
			lOperador.AutoEllipsis = true;
			lOperador.DoNotTranslate = false;
			lOperador.IsTranslated = false;
			lOperador.Location = new Point(7, 20);
			lOperador.Name = "lOperador";
			lOperador.Size = new Size(501, 23);
			lOperador.TabIndex = 0;
			lOperador.Text = "mioLabel1";
			lOperador.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lb
			// 
			lb.Location = new Point(11, 73);
			lb.Name = "lb";
			lb.Size = new Size(516, 220);
			lb.TabIndex = 4;
			// 
			// frmOperadorPostos2
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(541, 359);
			Controls.Add(mioGroupBox2);
			Controls.Add(mioGroupBox1);
			Controls.Add(lb);
			Name = "frmOperadorPostos2";
			this.Text = "Operador - Postos";
			mioGroupBox2.ResumeLayout(false);
			mioGroupBox1.ResumeLayout(false);
			ResumeLayout(false);
		}

    }
}
