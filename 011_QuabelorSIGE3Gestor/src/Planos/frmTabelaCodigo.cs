/*
 * A dialog for editing dynamic-account code tables. A combo lists the ContasDinamicasPor values.
 * Picking Posto, Estabelecimento or ClasseUtilizador switches the embedded lvTabelaCodigo list to
 * that entity type, records the type's name in NomeTabela and allows new entries. Any other choice
 * turns creation off. Until the first selection change, the list shows nothing chosen and cannot
 * create entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;

using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Planos {
    public class frmTabelaCodigo : QuabeLor.Forms.NewForms.Dialog {
        private lvTabelaCodigo List;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbContaDinPor;
        private System.ComponentModel.IContainer components = null;

        public frmTabelaCodigo() {
            InitializeComponent();

            // The list is bound before the handler is attached, so any selection change made while
            // binding does not switch the table.
            this.cmbContaDinPor.BindList<Types.Enums.ContasDinamicasPor>
                (QuabeLor.BusinessLayer.Enums.EnumList.Format);
            this.cmbContaDinPor.SelectedIndexChanged += 
                                new EventHandler(cmbContaDinPor_SelectedIndexChanged);
            this.cLabel1.Text = Strings.MioResources.Contadinamicapor_;
            // This overrides the designer's CanNew = true, so nothing can be created before a kind
            // is picked.
            this.List.CanNew = false;
        }

        /// <summary>
        /// For each handled kind, the list is switched first and then NomeTabela is set from the
        /// CLR type name, for example "Posto" for Posto.
        /// </summary>
        void cmbContaDinPor_SelectedIndexChanged(object sender, EventArgs e) {
            switch(this.cmbContaDinPor.GetSelected<Types.Enums.ContasDinamicasPor>()) {
                case Types.Enums.ContasDinamicasPor.Posto:
                    this.List.Show<Posto>();
                    this.List.NomeTabela = typeof(Posto).Name;
                    this.List.CanNew = true;
                    break;
                case Types.Enums.ContasDinamicasPor.Estabelecimento:
                    this.List.Show<Establecimento>();
                    this.List.NomeTabela = typeof(Establecimento).Name;
                    this.List.CanNew = true;
                    break;
                case Types.Enums.ContasDinamicasPor.ClasseUtilizador:
                    this.List.Show<UtilizadorClasse>();
                    this.List.NomeTabela = typeof(UtilizadorClasse).Name;
                    this.List.CanNew = true;
                    break;
                // Any other enum value keeps the current list content but blocks new rows.
                default:
                    this.List.CanNew = false;
                    break;
            }
        }

        /// <summary>
        /// Shows the dialog modally and discards its DialogResult, because edits happen inside the
        /// list itself.
        /// </summary>
        public static void Run() {
            var frm = new frmTabelaCodigo();
            frm.ShowDialog();

        }


        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTabelaCodigo));
            this.List = new QuabeLor.SIGE3.Gestor.Planos.lvTabelaCodigo();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbContaDinPor = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.SuspendLayout();
            // 
            // List
            // 
            this.List.AutoLoadRelatoriosContexto = false;
            this.List.CanClose = true;
            this.List.CanDelete = true;
            this.List.CanEdit = true;
            this.List.CanNew = true;
            this.List.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.List.HideApagar = false;
            this.List.HideEdit = false;
            this.List.HideFechar = false;
            this.List.HideNew = false;
            this.List.Icon = ((System.Drawing.Icon)(resources.GetObject("List.Icon")));
            this.List.Location = new System.Drawing.Point(0, 40);
            this.List.Name = "List";
            this.List.Padding = new System.Windows.Forms.Padding(5);
            this.List.ParentObject = null;
            this.List.ShowButtons = true;
            this.List.ShowSearsh = true;
            this.List.Size = new System.Drawing.Size(497, 394);
            this.List.TabIndex = 0;
            this.List.Title = "Códigos";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 17);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(101, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Conta dinâmica por:";
            // 
            // cmbContaDinPor
            // 
            this.cmbContaDinPor.CanHaveNull = false;
            this.cmbContaDinPor.ConstrutorVazio = false;
            this.cmbContaDinPor.DisableSearch = false;
            this.cmbContaDinPor.FormattingEnabled = true;
            this.cmbContaDinPor.InListRefresh = false;
            this.cmbContaDinPor.Location = new System.Drawing.Point(138, 9);
            this.cmbContaDinPor.Name = "cmbContaDinPor";
            this.cmbContaDinPor.NullName = "Nenhum";
            this.cmbContaDinPor.Size = new System.Drawing.Size(347, 21);
            this.cmbContaDinPor.TabIndex = 2;
            // 
            // frmTabelaCodigo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 434);
            this.Controls.Add(this.cmbContaDinPor);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.List);
            this.Name = "frmTabelaCodigo";
            this.Text = "Contas dinâmicas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
