/*
 * Item editor for an AcessoPontoGrupos row, which pairs a group with one access point. DataBind
 * binds the combo box to refAcessoPonto through the AcessoPontoList type. The group itself is
 * shown only as label text, found by loading every group and matching its ID against
 * Item.refAcessoPontoGrupo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.GrupoPontos
{
    public class ivGrupoAcessoPontos : ItemViewer
    {
        private CLabel lblGrupo;
        private CLabel cLabel1;
        private CComboBox cmbPAcesso;
        private CLabel cLabel2;
        private System.ComponentModel.IContainer components = null;

        public ivGrupoAcessoPontos()
        {
            InitializeComponent();

            this.Action = Securities.Acessos.LocaisPAGrupos;

            this.Title = CalteviaResources.Ponto_de_Acesso_no_Grupo;
            this.cLabel1.Text = CalteviaResources.Grupo;
            this.cLabel2.Text = CalteviaResources.PontoAcesso;

        }

        public AcessoPontoGrupos Item
        {
            get { return base.Item as AcessoPontoGrupos; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.cmbPAcesso.Bind<AcessoPontoList>(this.Item, "refAcessoPonto");

            // A new list is built and filled from the database on each DataBind call, so the label
            // reflects the current group names.
            AcessoPontoGrupoList list = new AcessoPontoGrupoList(Sige3AppBase.Database);

            list.SelectAll();

            int i = 0;

            // The scan stops at the first null entry, the first ID match or the end of the list.
            // For example, if refAcessoPontoGrupo is 4 and no group has ID 4, lblGrupo keeps its
            // designer text "_".
            while (i < list.Count && list[i] != null)
            {
                if (list[i].ID == Item.refAcessoPontoGrupo)
                {
                    lblGrupo.Text = list[i].Nome;
                    break;
                }
                i++;
            }
        }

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
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new CLabel(this.components);
            this.lblGrupo = new CLabel(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cmbPAcesso = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.Controls.Add(this.cmbPAcesso);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.lblGrupo);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(315, 71);

            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(18, 17);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(36, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Grupo";

            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new System.Drawing.Point(72, 17);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(13, 13);
            this.lblGrupo.TabIndex = 1;
            this.lblGrupo.Text = "_";

            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(21, 52);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(88, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Ponto de Acesso";

            this.cmbPAcesso.CanHaveNull = false;
            this.cmbPAcesso.FormattingEnabled = true;
            this.cmbPAcesso.Location = new System.Drawing.Point(128, 49);
            this.cmbPAcesso.Name = "cmbPAcesso";
            this.cmbPAcesso.NullName = null;
            this.cmbPAcesso.Size = new System.Drawing.Size(164, 21);
            this.cmbPAcesso.TabIndex = 3;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivGrupoAcessoPontos";
            this.Size = new System.Drawing.Size(325, 161);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
