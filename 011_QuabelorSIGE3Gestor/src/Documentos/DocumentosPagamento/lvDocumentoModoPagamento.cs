/*
 * Shows a document's payments in a list viewer, with columns for payment mode, bank, cheque number
 * and value, and items of type ivDocumentoModoPagamento. The rows come from the Pagamentos
 * collection of ParentObject, which must be a Documento. New payments are prefilled with the
 * amount still owed against _Total. Deletions remove the payment from that collection and, if
 * ApagarDirecto is set, also call Delete on it. The base ListChanged event is passed on to
 * ListChange subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Data.Sige3;

using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using System.Collections;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.SIGE3;

namespace QuabeLor.SIGE3.Gestor.Documentos.DocumentosPagamento
{
    public class lvDocumentoModoPagamento : ListViewer
    {

        private bool _ApagarDirecto = false;
        private bool _BloquearAlteracao = false;

        private System.ComponentModel.IContainer components = null;

        public EventHandler ListChange;

        /// <summary>
        /// Total the payments are measured against; it is set from outside and valorFalta subtracts
        /// from it.
        /// </summary>
        public decimal _Total;


        public lvDocumentoModoPagamento()
        {
            InitializeComponent();
            SetViewerType<ivDocumentoModoPagamento>();
            AtribuirNomes();
            ListChanged += new EventHandler(Changed);
        }

        

        /// <summary>
        /// Passes the base ListChanged event on, with this viewer as the sender, and does nothing
        /// if no one is subscribed.
        /// </summary>
        private void Changed(object sender, EventArgs e)
        {
            if (ListChange != null)
                ListChange(this, EventArgs.Empty);
        }

        /// <summary>
        /// The amount still owed, found by subtracting the sum of the payments' ValorEntregue from
        /// _Total. For example, a total of 100 with payments of 30 and 20 gives 50. It can go
        /// negative when payments exceed the total.
        /// </summary>
        public decimal valorFalta
        {
            get
            {
                decimal total = 0;
                if (doc.Pagamentos != null && doc.Pagamentos.Count > 0)
                {
                    for (int i = 0; i < doc.Pagamentos.Count; i++)
                    {
                        total += doc.Pagamentos[i].ValorEntregue;

                    }
                }
                return _Total - total;
            }
        }

        public bool ApagarDirecto
        {
            get
            {
                return _ApagarDirecto;
            }
            set
            {
                _ApagarDirecto = value;
            }
        }

        public bool BloquearAlteracao
        {
            get
            {
                return _BloquearAlteracao;
            }
            set
            {
                _BloquearAlteracao = value;
            }
        }

        private void AtribuirNomes()
        {
            Title = QuabeLor.Strings.MioResources.ModosPagamento;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("ModoAsString", QuabeLor.Strings.MioResources.ModoPagamento, 25);
            AddColumn("BancoNome", QuabeLor.Strings.MioResources.Banco, 25);
            AddColumn("NumeroCheque", QuabeLor.Strings.MioResources.NumeroCheque, 25);
            AddColumn("ValorAsString", QuabeLor.Strings.MioResources.Valor, 25);
        }

        private Documento doc
        {
            get
            {
                return ParentObject as Documento;
            }
        }

        private DocumentoPagamentoList PagamentosList
        {
            get
            {
                return doc.Pagamentos;
            }
        }


        /// <summary>
        /// Only when the base add succeeds does it rebind to doc.Pagamentos and refresh, so the new
        /// row appears.
        /// </summary>
        public override bool  NewItem(IDBEntityBase obj)
        {
 	         bool resultado=base.NewItem(obj);
             if (resultado)
             {
                 SetList(doc.Pagamentos);
                 Refresh();
             }
             return resultado;
        }


        /// <summary>
        /// Finds the item with == and does nothing to the collection if it isn't found. Either way
        /// it rebinds, refreshes and returns true.
        /// </summary>
        public override bool Apagar(IDBEntityBase item)
        {
            int index = doc.Pagamentos.FindIndex(p => p == item as DocumentoPagamento);
            if (ApagarDirecto && index >= 0)
            {
                doc.Pagamentos[index].Delete();
            }
            if (index >= 0)
                doc.Pagamentos.RemoveAt(index);
            SetList(doc.Pagamentos);
            Refresh();
            return true;
        }

        public override IDBEntityBase CreateItem()
        {
            // The cast assumes the base creates a DocumentoPagamento; the new payment defaults to
            // the remaining amount.
            DocumentoPagamento c = base.CreateItem() as DocumentoPagamento; ;
            c.ValorEntregue = valorFalta;
            c.refDocumento = ParentObject.ID;
            c.BloquearAlteracao = BloquearAlteracao;
            return c;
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvDocumentoModoPagamento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
