/*
 * An editing form for one translation of a laundry program. A text box is bound to Traducao. A
 * language combo takes its entries from MioApplication.Linguas, shows each one's DisplayName and
 * stores the chosen LCID in refLinguagem. The form uses the same security action as the program
 * list.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using SecurityNS;


namespace QuabeLor.SIGE3.Gestor.Config.Lavandarias
{
    public class ivLavandariaProgramaTraducao : ItemViewer
    {
        private CTextBox tbTraducao;
        private CLabel lTraducao;
        private CComboBox cLingua;
        private CLabel lLingua;
        private System.ComponentModel.IContainer components = null;

        public ivLavandariaProgramaTraducao()
        {
            InitializeComponent();

            //
            // Pre configuration
            //

            this.Action = Securities.Sistema.Lavandaria.LavandariaProgramas;
            // The title is made of two resource strings joined by " - ".
            this.Title = Strings.MioResources.Lavandaria + " - " + Strings.MioResources.Traducao;

            this.lTraducao.Text = Strings.MioResources.Traducao;
            // This replaces the designer texts "Nome" and "Produto" on the two labels.
            this.lLingua.Text = Strings.MioResources.Linguas;
        }

        public LavandariaProgramaTraducao Item
        {
            get
            {
                // The "as" cast gives null when the base item is not a LavandariaProgramaTraducao.
                return base.Item as LavandariaProgramaTraducao;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();


            this.tbTraducao.Bind(this.Item, "Traducao");
            // This Bind overload takes the source list, the value member (LCID) that is written to
            // refLinguagem, and the display member.
            this.cLingua.Bind(this.Item, "refLinguagem", MioApplication.Linguas, "LCID", "DisplayName");
            // DropDownList lets the user only pick an existing language, not type free text. It is
            // set after the binding.
            this.cLingua.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.tbTraducao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lTraducao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLingua = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lLingua = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLingua);
            this.panel1.Controls.Add(this.lLingua);
            this.panel1.Controls.Add(this.tbTraducao);
            this.panel1.Controls.Add(this.lTraducao);
            this.panel1.Size = new System.Drawing.Size(338, 118);
            // 
            // tbTraducao
            // 
            this.tbTraducao.Location = new System.Drawing.Point(98, 27);
            this.tbTraducao.Name = "tbTraducao";
            this.tbTraducao.OnlyNumbers = false;
            this.tbTraducao.Size = new System.Drawing.Size(192, 20);
            this.tbTraducao.TabIndex = 15;
            // 
            // lTraducao
            // 
            this.lTraducao.AutoSize = true;
            this.lTraducao.Location = new System.Drawing.Point(23, 31);
            this.lTraducao.Name = "lTraducao";
            this.lTraducao.Size = new System.Drawing.Size(35, 13);
            this.lTraducao.TabIndex = 14;
            this.lTraducao.Text = "Nome";
            // 
            // cLingua
            // 
            this.cLingua.AutoSort = true;
            this.cLingua.CanHaveNull = false;
            this.cLingua.ConstrutorVazio = false;
            this.cLingua.DisableSearch = false;
            this.cLingua.FormattingEnabled = true;
            this.cLingua.InListRefresh = false;
            this.cLingua.Location = new System.Drawing.Point(98, 65);
            this.cLingua.Name = "cLingua";
            this.cLingua.NullName = null;
            this.cLingua.Size = new System.Drawing.Size(192, 21);
            this.cLingua.TabIndex = 17;
            // 
            // lLingua
            // 
            this.lLingua.AutoSize = true;
            this.lLingua.Location = new System.Drawing.Point(23, 69);
            this.lLingua.Name = "lLingua";
            this.lLingua.Size = new System.Drawing.Size(44, 13);
            this.lLingua.TabIndex = 16;
            this.lLingua.Text = "Produto";
            // 
            // ivLavandariaProgramaTraducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLavandariaProgramaTraducao";
            this.Size = new System.Drawing.Size(348, 208);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
