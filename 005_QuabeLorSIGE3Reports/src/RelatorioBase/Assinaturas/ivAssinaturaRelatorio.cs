/*
 * Edits one AssinaturaRelatorio record, which links a report to a signature through refAssinatura
 * and a Posicao value. The constructor creates the controls, sets the shared security action, and
 * composes the title from two resource strings. DataBind ties a signature combo and a position
 * text box to the current Item. The Item property narrows the base item to this record type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Assinaturas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas
{
    public class ivAssinaturaRelatorio : ItemViewer
    {
        #region Logic

        public ivAssinaturaRelatorio()
        {
            // Creates lbAssinatura and lbPosicao, which the next lines rely on when they set their
            // texts.
            this.InitializeComponent();

            this.Action = Securities.Relatorios.RelatorioAssinaturas;

            // The title is the Relatorio resource, then " - ", then the Assinaturas resource.
            this.Title = MioResources.Relatorio + " - " + MioResources.Assinaturas;
            this.lbAssinatura.Text = MioResources.Assinaturas;
            // Replaces the caption written in InitializeComponent with the localized Posicao
            // string.
            this.lbPosicao.Text = MioResources.Posicao;
        }

        #endregion //Logic

        #region Databind
        protected override void DataBind()
        {
            base.DataBind();

            // This overload receives only the property name refAssinatura, with no source list or
            // display member passed here.
            this.cbAssinatura.Bind<AssinaturaList>(this.Item, "refAssinatura");            
            // tbPosicao has OnlyNumbers set to false, so the box itself accepts any text for
            // Posicao.
            this.tbPosicao.Bind(this.Item, "Posicao");
        }
        #endregion//DataBind

        #region Propriedades

        /// <summary>
        /// Returns null when the base item is not an AssinaturaRelatorio.
        /// </summary>
        public new AssinaturaRelatorio Item
        {
            get
            {
                return base.Item as AssinaturaRelatorio;
            }
            set
            {
                base.Item = value;
            }
        }
        #endregion

        #region UI

        #endregion//UI

        #region UI Designer

        /// <summary>
        /// Container for the controls built in InitializeComponent; Dispose releases it before
        /// calling the base Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbAssinatura = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbAssinatura = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.tbPosicao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbPosicao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbPosicao);
            this.panel1.Controls.Add(this.tbPosicao);
            this.panel1.Controls.Add(this.cbAssinatura);
            this.panel1.Controls.Add(this.lbAssinatura);
            this.panel1.Size = new System.Drawing.Size(324, 122);
            // 
            // lbAssinatura
            // 
            this.lbAssinatura.AutoSize = true;
            this.lbAssinatura.Location = new System.Drawing.Point(22, 31);
            this.lbAssinatura.Name = "lbAssinatura";
            this.lbAssinatura.Size = new System.Drawing.Size(56, 13);
            this.lbAssinatura.TabIndex = 0;
            this.lbAssinatura.Text = "Assinatura";
            // 
            // cbAssinatura
            // 
            this.cbAssinatura.AutoSort = true;
            this.cbAssinatura.CanHaveNull = false;
            this.cbAssinatura.ConstrutorVazio = false;
            this.cbAssinatura.DisableSearch = false;
            this.cbAssinatura.FormattingEnabled = true;
            this.cbAssinatura.InListRefresh = false;
            this.cbAssinatura.Location = new System.Drawing.Point(87, 28);
            this.cbAssinatura.Name = "cbAssinatura";
            this.cbAssinatura.NullName = "Nenhum";
            this.cbAssinatura.Size = new System.Drawing.Size(220, 21);
            this.cbAssinatura.TabIndex = 1;
            // 
            // tbPosicao
            // 
            this.tbPosicao.Location = new System.Drawing.Point(87, 66);
            this.tbPosicao.Name = "tbPosicao";
            this.tbPosicao.OnlyNumbers = false;
            this.tbPosicao.Size = new System.Drawing.Size(220, 20);
            this.tbPosicao.TabIndex = 2;
            // 
            // lbPosicao
            // 
            this.lbPosicao.AutoSize = true;
            this.lbPosicao.Location = new System.Drawing.Point(22, 69);
            this.lbPosicao.Name = "lbPosicao";
            this.lbPosicao.Size = new System.Drawing.Size(46, 13);
            this.lbPosicao.TabIndex = 3;
            this.lbPosicao.Text = "Podição";
            // 
            // ivAssinaturaRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAssinaturaRelatorio";
            this.Size = new System.Drawing.Size(334, 212);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CComboBox cbAssinatura;
        private CLabel lbAssinatura;
        private CLabel lbPosicao;
        private CTextBox tbPosicao;

        #endregion
    }
}
