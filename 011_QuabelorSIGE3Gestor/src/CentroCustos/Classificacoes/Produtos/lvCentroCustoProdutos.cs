/*
 * Lists the links between cost centres and products in a ListViewer with two columns, name and
 * product. Access is tied to a security action from Securities. Rows cannot be edited from this
 * list, and new rows are not opened in an item viewer: they are created through
 * frmMultiCentroCustoProduto, and the list then reloads.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;
using SecurityNS;
using QuabeLor.Business.CentroCustos;

namespace QuabeLor.SIGE3.Gestor.CentroCustos.Classificacoes.Produtos
{
    public class lvCentroCustoProdutos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvCentroCustoProdutos()
        {
            InitializeComponent();
            Title = QuabeLor.Strings.MioResources.CentrosCustosProdutos;
            Action = Securities.Financeiro.Configuracao.CentroCustoClassProdutos;
            // The edit button is hidden and CanEdit is cleared together, so existing rows are
            // shown here but are not opened for change.
            btnAlterar.Visible = false;
            CanEdit = false;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("CentroCustoNome", QuabeLor.Strings.MioResources.Nome, 50);
            AddColumn("ProdutoNome", QuabeLor.Strings.MioResources.Produto, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvCentroCustoProdutos, CentroCustoProdutosList>();
        }

        public override bool NewItem(QuabeLor.Data.IDBEntityBase obj)
        {
            // The object passed in is ignored because the multi-entry form does the creating.
            // Refresh then reloads the list so the new rows appear. True is returned whatever that
            // form did.
            frmMultiCentroCustoProduto.Run();
            Refresh();
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
