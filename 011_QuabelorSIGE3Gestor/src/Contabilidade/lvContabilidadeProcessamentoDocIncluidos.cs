/*
 * Shows, read-only, the documents that one accounting processing included, with a description and
 * a value for each. lvContabilidadeProcessamento opens it through ShowByProcessamento for the
 * selected ContabProc. It uses the same ProcessContabilistico permission as the processing list,
 * and the constructor calls HideAll after setting the title and that action.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Contabilidade
{
    using Business.Contabilidade.Processamento;
    using SecurityNS;

    public class lvContabilidadeProcessamentoDocIncluidos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvContabilidadeProcessamentoDocIncluidos()
        {
            this.InitializeComponent();
            this.Title = MioResources.Doc_Incluidos;
            this.Action = Securities.Financeiro.Processamentos.ProcessContabilistico;
            this.HideAll();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Columns are keyed by the property names Descricao and Valor of the items in
            // DocumentosIncluidos.
            this.AddColumn("Descricao", MioResources.Descricao,50);
            this.AddColumn("Valor", MioResources.Valor,50);
        }
        public static DialogResult ShowByProcessamento(ContabProc p)
        {

            // The lambda reads p.DocumentosIncluidos only when Show invokes it, not here; p must
            // not be null, or that call throws a NullReferenceException.
            return ListViewer.Show<lvContabilidadeProcessamentoDocIncluidos>(() => p.DocumentosIncluidos);
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
