/*
 * Edits a PostoSala record. It shows the posto's name as read-only text and lets the user choose a
 * sala through a combo bound to the record's refSala, with choices from SalaList. The constructor
 * swaps the designer texts for localized resource strings and ties the view to the
 * PostosVisualizacao security action.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Postos.Visualizacao
{
	/// <summary>
	/// Descrição resumida de ivPostoSala.
	/// </summary>
	public class ivPostoSala : ItemViewer
	{
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cSala;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lSala;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPosto;
		/// <summary> 
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ivPostoSala()
		{
			//
			// Necessário para Suporte ao Designer do Windows Forms
			//
			InitializeComponent();
			cGroupBox1.Text = MioResources.Posto;
			lSala.Text = MioResources.Sala;
			btnCancel.Text = MioResources.Cancel;
			btnOk.Text = MioResources.Ok;

			this.Title = MioResources.VisualizacaoNestePosto;
			this.Action = SecurityNS.Securities.Sistema.Rede.PostosVisualizacao;
		}

		public PostoSala Item
		{
			// The "as" cast returns null for any other item type, and DataBind would then throw
			// when it reads PostoNome.
			get { return base.Item as PostoSala; }
			set { base.Item = value; }
		}

		protected override void DataBind()
		{
			base.DataBind();

			// The combo edits refSala on the item directly, so the selected sala is written to the
			// record.
			this.cSala.Bind<QuabeLor.Business.Salas.SalaList>(this.Item, "refSala");
			// This replaces the "_" placeholder set in the designer.
			this.lblPosto.Text = Item.PostoNome;
		}
		
		/// <summary> 
		/// Limpar os recursos que estão sendo utilizados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cSala = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.lSala = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.lblPosto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.panel1.SuspendLayout();
			this.cGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cSala);
			this.panel1.Controls.Add(this.lSala);
			this.panel1.Controls.Add(this.cGroupBox1);
			this.panel1.Size = new System.Drawing.Size(316, 130);
			// 
			// cSala
			// 
			this.cSala.AutoSort = true;
			this.cSala.CanHaveNull = false;
			this.cSala.ConstrutorVazio = false;
			this.cSala.DisableSearch = false;
			this.cSala.FormattingEnabled = true;
			this.cSala.InListRefresh = false;
			this.cSala.Location = new System.Drawing.Point(66, 91);
			this.cSala.Name = "cSala";
			this.cSala.NullName = null;
			this.cSala.Size = new System.Drawing.Size(231, 21);
			this.cSala.TabIndex = 5;
			// 
			// lSala
			// 
			this.lSala.AutoSize = true;
			this.lSala.Location = new System.Drawing.Point(25, 94);
			this.lSala.Name = "lSala";
			this.lSala.Size = new System.Drawing.Size(28, 13);
			this.lSala.TabIndex = 4;
			this.lSala.Text = "Sala";
			// 
			// cGroupBox1
			// 
			this.cGroupBox1.Controls.Add(this.lblPosto);
			this.cGroupBox1.Location = new System.Drawing.Point(16, 17);
			this.cGroupBox1.Name = "cGroupBox1";
			this.cGroupBox1.Size = new System.Drawing.Size(281, 52);
			this.cGroupBox1.TabIndex = 3;
			this.cGroupBox1.TabStop = false;
			this.cGroupBox1.Text = "Posto";
			// 
			// lblPosto
			// 
			this.lblPosto.AutoSize = true;
			this.lblPosto.Location = new System.Drawing.Point(47, 23);
			this.lblPosto.Name = "lblPosto";
			this.lblPosto.Size = new System.Drawing.Size(13, 13);
			this.lblPosto.TabIndex = 0;
			this.lblPosto.Text = "_";
			// 
			// ivPostoSala
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivPostoSala";
			this.Size = new System.Drawing.Size(326, 220);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.cGroupBox1.ResumeLayout(false);
			this.cGroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
