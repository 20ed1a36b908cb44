/*
 * Lists price tables by name and opens ivTabelaPrecos for single records. It uses the same
 * security action as that viewer. The static ShowAll displays the whole TabelaPrecoList collection
 * through the generic ShowAll, so callers need no instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using BR = QuabeLor.Business.Produtos;
using static QuabeLor.CalteviaConv;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public class lvTabelaPrecos : ListViewer
    {
        IContainer components = null;

        public lvTabelaPrecos()
        {
            InitializeComponent();
            // This is the same action value that ivTabelaPrecos sets, so the list and its item
            // viewer share one security entry.
            this.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.TabelaPrecos;
            SetViewerType<ivTabelaPrecos>();
            this.Title = QuabeLor.Strings.CalteviaResources.Tabela_precos;
        }

        #region Metodos

        protected override void DataBind()
        {
            base.DataBind();

            // Nome is the only column, so it gets the full width value of 100.
            this.AddColumn("Nome", QuabeLor.Strings.CalteviaResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            // The type arguments pair this list viewer with the collection type it loads.
            return ShowAll<lvTabelaPrecos, BR.TabelaPrecoList>();
        }

        #endregion Metodos

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvTabelaPrecos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion InitializeComponent

    }

}
