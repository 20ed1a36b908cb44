/*
 * Lists product groups by name and type and opens ivProdutoGrupo to edit them. Whenever the list
 * changes, it raises the static GruposChanged event, so other code can react without holding a
 * reference to this viewer.
 */
using QuabeLor;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.Grupos
{
    public class lvProdutoGrupo : ListViewer
    {
        private IContainer components = null;

        public lvProdutoGrupo()
        {
            SetViewerType<ivProdutoGrupo>();
            Icon = QuabeLor.Resources.Properties.Resources.produto;
            Title = MioResources.Produtos + " - " + MioResources.Grupos;
            this.ListChanged += new EventHandler(Changed);
        }

        /// <summary>
        /// Because the event is static, one subscription covers changes made through any instance
        /// of this list.
        /// </summary>
        public static Sub GruposChanged;

        void Changed(object sender, EventArgs e)
        {
            GruposChanged.Raise();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 50);
            // The grid shows TipoAsStr rather than the enum property Tipo.
            AddColumn("TipoAsStr", MioResources.Tipo, 50);
        }

        public static DialogResult ShowAll()
        {
           // Loads every group through ProdutoGrupoList.
           return ListViewer.ShowAll<lvProdutoGrupo, ProdutoGrupoList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new Point(5, 303);
            // 
            // lvProdutoGrupo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "lvProdutoGrupo";
            this.Size = new Size(508, 362);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    
}
