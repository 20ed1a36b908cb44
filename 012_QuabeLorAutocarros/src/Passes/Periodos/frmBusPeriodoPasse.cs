/*
 * Modal dialog for adding, editing, viewing or deleting the bus pass period records of a product,
 * with the ucBusPeriodoPasse editor placed above an OK/Cancel pair. Each static entry point builds
 * a new form into the shared static field form and passes the record to the editor. Insert and
 * Update save only when ShowDialog returns OK, and the OK handler keeps the dialog open while the
 * record fails CanUpdate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using QuabeLor.Forms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Produtos;

namespace QuabeLor.Autocarros.Passes.Periodos {
	public class frmBusPeriodoPasse : FormBase {

		/// <summary>
		/// Every static entry point overwrites this field, and the instance property reads through
		/// it, so only the most recently opened dialog is reachable.
		/// </summary>
		static frmBusPeriodoPasse form;
		private ucBusPeriodoPasse ucBusPeriodoPasse1;
		private MioBotao botCancel;
		private MioBotao botOk;
		private MioGroupBox mioGroupBox2;
		private System.ComponentModel.IContainer components = null;

		public frmBusPeriodoPasse() {
			InitializeComponent();
			InitButtons();
			botOk.Click += new EventHandler( botOk_Click );
			botCancel.Text = MioResources.Cancel;
			botOk.Text = MioResources.Ok;
			this.Text = MioResources.PassePeriodo;
		}

		private void InitButtons() {
			botOk.Icone = Resources.Resources.GetIcon( "icon_ok" );
			botCancel.Icone = Resources.Resources.GetIcon( "Cancel" );
		}

		/// <summary>
		/// Reads form, not this, so it works only after a static entry point has assigned form; the
		/// editor's getter creates an empty record on first access and its setter stores a clone.
		/// </summary>
		public QuabeLor.Business.Autocarros.BusPeriodoPasse BusPeriodoPasse {
			get { return form.ucBusPeriodoPasse1.BusPeriodoPasse; }
			set { form.ucBusPeriodoPasse1.BusPeriodoPasse = value; }
		}

		public static QuabeLor.Business.Autocarros.BusPeriodoPasse Insert( QuabeLor.Business.Produtos.Produto busPasse ) {
			if( busPasse == null ) return null;
			form = new frmBusPeriodoPasse();
			// The record is inserted before the dialog opens, which is why the cancel branch must
			// Delete it again.
			form.BusPeriodoPasse.InsertTemp();
			form.BusPeriodoPasse.refProduto = busPasse.ProdutoID;
			if( form.ShowDialog() != DialogResult.OK ) {
				form.BusPeriodoPasse.Delete();
				return null;
			}

			// Only after OK is the temporary record marked NotDeleted and saved.
			form.BusPeriodoPasse.deleted = Deleteds.NotDeleted;
			form.BusPeriodoPasse.Update();

			return form.BusPeriodoPasse;

		}

		public static void ShowReadOnly( QuabeLor.Business.Autocarros.BusPeriodoPasse busPeriodoPasse ) {
			if( MioEnv.InDesignMode ) return;
			if( busPeriodoPasse == null ) return;
			form = new frmBusPeriodoPasse();
			// The editor keeps a clone and the dialog result is ignored, so nothing reaches the
			// caller's object.
			form.BusPeriodoPasse = busPeriodoPasse;
			form.ReadOnly = true;
			form.ShowDialog();

		}

		/// <summary>
		/// Edits go to a clone; on OK the clone is saved and replaces the caller's reference, while
		/// cancel returns false and leaves the original untouched.
		/// </summary>
		public static bool Update( ref QuabeLor.Business.Autocarros.BusPeriodoPasse busPeriodoPasse ) {
			if( busPeriodoPasse == null ) return false;
			form = new frmBusPeriodoPasse();
			form.BusPeriodoPasse = busPeriodoPasse;
			if( form.ShowDialog() != DialogResult.OK ) return false;

			form.BusPeriodoPasse.Update();
			busPeriodoPasse = form.BusPeriodoPasse;
			return true;
		}

		/// <summary>
		/// Every element must be a BusPeriodoPasse or the cast throws. Items whose Delete() returns
		/// true are collected, handed with the full list to CheckErrors, and returned; null input
		/// gives null, and an empty list gives an empty list.
		/// </summary>
		public static List<object> Delete( List<object> objList ) {
			if( objList == null ) return null;
			List<object> DeleteErrors = new List<object>();

			for( int i = 0; i < objList.Count; i++ ) {
				QuabeLor.Business.Autocarros.BusPeriodoPasse bps = ( QuabeLor.Business.Autocarros.BusPeriodoPasse ) objList[ i ];
				if( bps.Delete() ) DeleteErrors.Add( bps );
			}

			GLOBAL.DeleteErrors.CheckErrors( MioResources.NaoFoiPossivelEliminarEscaloesBusPasses_, "Periodo Passe Nome", objList, DeleteErrors );
			
			return DeleteErrors;
		}




		/// <summary>
		/// botOk carries DialogResult.OK, so setting None here is what keeps the dialog open when
		/// validation fails.
		/// </summary>
		private void botOk_Click( object sender, EventArgs e ) {
			if( !this.ucBusPeriodoPasse1.BusPeriodoPasse.CanUpdate() ) {
				this.DialogResult = DialogResult.None;
				MsgBox.Go( MsgTipo.Exclamacao, this.ucBusPeriodoPasse1.BusPeriodoPasse.ErrorMsg(), MsgBots.Ok );
			}
		}

		#region Dispose
		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusPeriodoPasse));
			this.ucBusPeriodoPasse1 = new QuabeLor.Autocarros.Passes.Periodos.ucBusPeriodoPasse();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			this.botOk = new QuabeLor.Forms.Common.MioBotao();
			this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.mioGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ucBusPeriodoPasse1
			// 
			this.ucBusPeriodoPasse1.BusPeriodoPasse = null;
			this.ucBusPeriodoPasse1.Location = new System.Drawing.Point(3, -1);
			this.ucBusPeriodoPasse1.Name = "ucBusPeriodoPasse1";
			this.ucBusPeriodoPasse1.Size = new System.Drawing.Size(323, 130);
			this.ucBusPeriodoPasse1.TabIndex = 0;
			this.ucBusPeriodoPasse1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.None;
			// 
			// botCancel
			// 
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.botCancel.Enabled2 = true;
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Icone;
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(230, 12);
			this.botCancel.Name = "botCancel";
			this.botCancel.ShortcutText = "";
			this.botCancel.ShowShortcut = false;
			this.botCancel.Size = new System.Drawing.Size(75, 28);
			this.botCancel.TabIndex = 1;
			this.botCancel.Text = "Cancelar";
			this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Imagem_Texto;
			this.botCancel.UseVisualStyleBackColor = true;
			// 
			// botOk
			// 
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = true;
			this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOk.Enabled2 = true;
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Icone;
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(149, 12);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 28);
			this.botOk.TabIndex = 0;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Texto_Imagem;
			this.botOk.UseVisualStyleBackColor = true;
			// 
			// mioGroupBox2
			// 
			this.mioGroupBox2.Controls.Add(this.botOk);
			this.mioGroupBox2.Controls.Add(this.botCancel);
			this.mioGroupBox2.DoNotTranslate = false;
			this.mioGroupBox2.Location = new System.Drawing.Point(7, 131);
			this.mioGroupBox2.Name = "mioGroupBox2";
			this.mioGroupBox2.Size = new System.Drawing.Size(311, 46);
			this.mioGroupBox2.TabIndex = 1;
			this.mioGroupBox2.TabStop = false;
			// 
			// frmBusPeriodoPasse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(324, 182);
			this.Controls.Add(this.mioGroupBox2);
			this.Controls.Add(this.ucBusPeriodoPasse1);
			this.Name = "frmBusPeriodoPasse";
			this.Text = "Passe Periodo";
			this.mioGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
