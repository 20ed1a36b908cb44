/*
 * Lists dynamic accounts in Codigo and Nome columns and opens ivContaDinamica to view or edit a
 * row. ShowAll is the entry point: it opens this list filled from PlanoList.GetDinamicas.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Planos;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Types;

namespace QuabeLor.SIGE3.Gestor.Planos
{
    public class lvContaDinamica : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvContaDinamica()
        {
            InitializeComponent();
            // Registers ivContaDinamica as the item viewer that the new, change and delete buttons
            // work with.
            this.SetViewerType<ivContaDinamica>();
            this.Title = MioResources.ContaDinamica;
            
            this.btnSelect.Text = MioResources.Seleccionar;
            this.btnFechar.Text = MioResources.Fechar;

            this.btnAlterar.Text = MioResources.Alterar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnApagar.Text = MioResources.Apagar;
        }

		#region MyCode

		protected override void DataBind()
		{
			base.DataBind();
            // Each column reads the named property, Codigo or Nome, from every row's Plano.
            this.AddColumn("Codigo", MioResources.Codigo, 40);
            this.AddColumn("Nome", MioResources.Nome, 60);
		}

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // PlanoList.GetDinamicas is passed as the source of rows, so only plans returned by it
            // appear in the list.
            return ListViewer.Show<lvContaDinamica>(PlanoList.GetDinamicas, null, "");
        }
		#endregion

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // lvContaDinamica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvContaDinamica";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

	}
}
