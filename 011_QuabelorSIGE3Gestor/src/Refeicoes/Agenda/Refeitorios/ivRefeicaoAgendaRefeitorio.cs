/*
 * Edits one RefeicaoAgendaRefeitorio in an ItemViewer through a single combo box bound to its
 * refRefeitorio property. The combo is filled with the canteens that the refeitorios property
 * yields for the parent schedule. The constructor sets the RefeicoesAgenda security action, the
 * localized title and the label text. DataBind runs the base binding first, then attaches the
 * combo to Item and the freshly queried list.
 */
namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Refeitorios
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Sige3.Refeicoes;
    using QuabeLor.Sige3.Refeicoes.Agendas;
    using QuabeLor.Strings;
    using SecurityNS;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Data;
    using QuabeLor.Business;
    using QuabeLor;
    using QuabeLor.Security;

    public class ivRefeicaoAgendaRefeitorio : ItemViewer
    {
        private CComboBox cbxRefeitorio;
        private CLabel cLabel1;
        private IContainer components = null;

        public ivRefeicaoAgendaRefeitorio()
        {
            this.InitializeComponent();
            base.Action = SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesAgenda;
            base.Title = MioResources.RefeicoesAgendaRefeitorio;
            this.cLabel1.Text = MioResources.Refeitorio;
        }

        // Properties
        public RefeicaoAgendaRefeitorio Item
        {
            // The as cast gives null when the base item is of another type, instead of throwing.
            get { return base.Item as RefeicaoAgendaRefeitorio; }
            set { base.Item = value; }
        }

        /// <summary>
        /// Offers every canteen except the schedule's own, which already applies to it.
        /// When ParentObject is not a RefeicaoAgenda, every canteen is offered. The list is rebuilt from the database on each
        /// read.
        /// </summary>
        private RefeitorioList refeitorios
        {
            get
            {
                RefeicaoAgenda parentObject = base.ParentObject as RefeicaoAgenda;
                RefeitorioList list = new RefeitorioList(Sige3AppBase.Database);
                list.SelectAll();
                if (parentObject != null && parentObject.Refeitorio != null)
                {
                    list.Remove(parentObject.Refeitorio);
                }
                return list;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Because refeitorios queries the database on every read, each DataBind reloads the
            // canteen list, so a change to the parent schedule's canteen shows up on the next
            // bind.
            this.cbxRefeitorio.Bind<RefeitorioList>(this.Item, "refRefeitorio", this.refeitorios);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo uses the DropDownList style, so only entries from the bound list can be picked
        /// and typed text is not accepted.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cLabel1 = new CLabel(this.components);
            this.cbxRefeitorio = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.cbxRefeitorio);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(0x147, 0x29);
            //
            // cLabel1
            //
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(0x11, 0x19);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(0x34, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Refeitório";
            //
            // cbxRefeitorio
            //
            this.cbxRefeitorio.AutoSort = true;
            this.cbxRefeitorio.CanHaveNull = false;
            this.cbxRefeitorio.ConstrutorVazio = false;
            this.cbxRefeitorio.DisableSearch = true;
            this.cbxRefeitorio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxRefeitorio.FormattingEnabled = true;
            this.cbxRefeitorio.InListRefresh = false;
            this.cbxRefeitorio.Location = new System.Drawing.Point(0x54, 0x15);
            this.cbxRefeitorio.Name = "cbxRefeitorio";
            this.cbxRefeitorio.NullName = null;
            this.cbxRefeitorio.Size = new System.Drawing.Size(0xe2, 0x15);
            this.cbxRefeitorio.TabIndex = 1;
            //
            // ivRefeicaoAgendaRefeitorio
            //
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "ivRefeicaoAgendaRefeitorio";
            base.Size = new System.Drawing.Size(0x151, 0x83);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
