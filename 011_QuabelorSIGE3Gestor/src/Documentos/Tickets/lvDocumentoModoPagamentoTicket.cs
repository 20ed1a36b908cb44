/*
 * Lists the payments of a DocumentoTicket set as the parent object, working on the parent's
 * Pagamentos collection. New payments get the unpaid remainder and the parent's ID. After a
 * successful add or a delete, the list is rebound to doc.Pagamentos and refreshed. ListChanged is
 * re-raised as ListChange so an owner can react. ShowAll builds the viewer for a ticket and shows
 * it with a loader that reads that ticket's payments.
 */
using System;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Business;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Documentos;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Documentos.Tickets
{
    public class lvDocumentoModoPagamentoTicket : ListViewer
    {
        public decimal _Total;
        /// <summary>
        /// The ticket total minus the sum of ValorEntregue over its payments. With a total of 100
        /// and payments of 30 and 50 it gives 20. With no payments it gives the full total. If
        /// payments exceed the total it goes negative: 120 against 100 gives -20.
        /// </summary>
        public decimal valorFalta
        {
            get
            {
                decimal valor = 0;
                if (doc.Pagamentos != null && doc.Pagamentos.Count > 0)
                    for (int i = 0; i < doc.Pagamentos.Count; i++)
                        valor += doc.Pagamentos[i].ValorEntregue;

                return doc.Total - valor;   
            }
        }

        public EventHandler ListChange;
        /// <summary>
        /// When true, Apagar also calls Delete on the payment entity. When false, the payment is
        /// only removed from the in-memory collection.
        /// </summary>
        private bool _ApagarDirecto = false;
        public bool ApagarDirecto
        {
            get { return _ApagarDirecto; }
            set { _ApagarDirecto = value; }
        }   

        public lvDocumentoModoPagamentoTicket()
        {
            InitializeComponent();

            SetViewerType<ivDocumentoModoPagamentoTicket>();
            AtribuirNomes();
            this.ListChanged += new EventHandler(Changed);
        }

        private void Changed(object sender, EventArgs e)
        {
            if (ListChange != null)
                ListChange(this, EventArgs.Empty);
        }

        private void AtribuirNomes()
        {
            Title = MioResources.ModosPagamento;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("ModoAsString", MioResources.ModoPagamento, 25);
            AddColumn("BancoNome", MioResources.Banco, 25);
            AddColumn("NumeroCheque", MioResources.NumeroCheque, 25);
            AddColumn("ValorAsString", MioResources.Valor, 25);
        }

        /// <summary>
        /// The as-cast gives null when the parent is not a DocumentoTicket.
        /// </summary>
        private DocumentoTicket doc { get { return ParentObject as DocumentoTicket; } }

        private DocumentoPagamentoTicketList PagamentosList { get { return doc.Pagamentos; } }

        /// <summary>
        /// On success the list is bound to doc.Pagamentos again, so it shows the parent's
        /// collection.
        /// </summary>
        public override bool NewItem(IDBEntityBase obj)
        {
            bool b = base.NewItem(obj);
            if (b)
            {
                SetList(doc.Pagamentos);
                Refresh();
            }
            return b;
        }

        public override bool Apagar(IDBEntityBase item)
        {
            // Looks for the item with ==. The method returns true even when no match is found and
            // nothing is removed.
            int indice = doc.Pagamentos.FindIndex(p => p == (item as DocumentoPagamentoTicket));
            if (ApagarDirecto && indice >= 0)
                doc.Pagamentos[indice].Delete();
            if (indice >= 0)
                doc.Pagamentos.RemoveAt(indice);
            SetList(doc.Pagamentos);
            Refresh();
            return true;
        }

        /// <summary>
        /// Pre-fills the amount with valorFalta, so a new payment covers what is still owed by
        /// default.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            DocumentoPagamentoTicket dp = base.CreateItem() as DocumentoPagamentoTicket;
            dp.ValorEntregue = valorFalta;
            dp.refDocumentoTicket = ParentObject.ID;
            return dp;
        }

        public static System.Windows.Forms.DialogResult ShowAll(DocumentoTicket d)
        {
            lvDocumentoModoPagamentoTicket ivt = new lvDocumentoModoPagamentoTicket();
            ivt.SetParentObject(d);
            ivt._Total = d.Total;
            return Viewer.ShowForm(
                ivt,
                new Func<System.Collections.IEnumerable>(() => DocumentoPagamentoTicketList.GetByDocumento(d)),
                System.Drawing.Color.White,d, "");
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            // 
            // lvDocumentoModoPagamentoTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvDocumentoModoPagamentoTicket";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
