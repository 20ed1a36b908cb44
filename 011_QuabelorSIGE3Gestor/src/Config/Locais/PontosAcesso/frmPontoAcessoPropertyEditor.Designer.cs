using QuabeLor.Resources.Properties;
using QuabeLor.Forms.PropertyEditor;
namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso
{	
	public partial class frmPontoAcessoPropertyEditor
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmPontoAcessoPropertyEditor));
			this.peLocal = new global::QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.peHorario = new global::QuabeLor.Forms.PropertyEditor.PropertyEditor();
			this.SuspendLayout();
			// 
			// peLocal
			// 
			this.peLocal.Active = false;
			this.peLocal.ListProperty = "Nome";
			this.peLocal.ListValue = "ID";
			this.peLocal.Location = new System.Drawing.Point(12, 12);
			this.peLocal.Name = "peLocal";
			this.peLocal.Object = null;
			this.peLocal.PossibleValues = ((global::System.Collections.Generic.List<object>)(resources.GetObject("peLocal.PossibleValues")));
			this.peLocal.PropertyDescription = "Local";
			this.peLocal.PropertyName = "refAcessoLocal";
			this.peLocal.Size = new System.Drawing.Size(318, 26);
			this.peLocal.TabIndex = 14;
			this.peLocal.ValueLeft = 100;
			// 
			// peHorario
			// 
			this.peHorario.Active = false;
			this.peHorario.ListProperty = "Nome";
			this.peHorario.ListValue = "ID";
			this.peHorario.Location = new System.Drawing.Point(12, 44);
			this.peHorario.Name = "peHorario";
			this.peHorario.Object = null;
			this.peHorario.PossibleValues = ((global::System.Collections.Generic.List<object>)(resources.GetObject("peHorario.PossibleValues")));
			this.peHorario.PropertyDescription = "Horário";
			this.peHorario.PropertyName = "refAcessoRegraTimeProfile";
			this.peHorario.Size = new System.Drawing.Size(318, 29);
			this.peHorario.TabIndex = 15;
			this.peHorario.ValueLeft = 100;
			// 
			// frmPontoAcessoPropertyEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(339, 192);
			this.Controls.Add(this.peHorario);
			this.Controls.Add(this.peLocal);
			this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmPontoAcessoPropertyEditor";
			this.Text = "Alterar pontos de acesso";
			this.Controls.SetChildIndex(this.peLocal, 0);
			this.Controls.SetChildIndex(this.peHorario, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}		
		#endregion
		
	

    }
}
