/*
 * Edits one BPerfilHorario record: a name, one BPerfilFeriadoList entry and one
 * BCodificacaoHorariaList entry for each day from Segunda to Domingo. The constructor builds the
 * controls first and then replaces the label texts with localized strings. DataBind runs the base
 * binding, then ties each control to a property of Item, given by name. Dispose releases the
 * container that owns every control created in InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public class ivBPerfilHorario : ItemViewer
    {
        private CLabel cLabel8;
        private CComboBox cbSabado;
        private CLabel cLabel7;
        private CComboBox cbSexta;
        private CLabel cLabel6;
        private CComboBox cbQuinta;
        private CLabel cLabel5;
        private CComboBox cbQuarta;
        private CLabel cLabel2;
        private CComboBox cbTerca;
        private CLabel cLabel1;
        private CComboBox cbSegunda;
        private CLabel cLabel4;
        private CTextBox tbNome;
        private CLabel cLabel3;
        private CComboBox cbFeriado;
        private CLabel cLabel9;
        private CComboBox cbDomingo;
        private System.ComponentModel.IContainer components = null;

        public ivBPerfilHorario()
        {
            InitializeComponent();

            Title = MioResources.PerfilHorario;
            Icon = Resources.Horario;

            // This must follow InitializeComponent, because the labels exist only after it runs;
            // the fixed texts set there are overwritten here.
            cLabel4.Text = MioResources.Feriado + ":";
            cLabel3.Text = MioResources.Nome + ":";
            cLabel1.Text = MioResources.Segunda + ":";
            cLabel2.Text = MioResources.Terca + ":";
            cLabel5.Text = MioResources.Quarta + ":";
            cLabel6.Text = MioResources.Quinta + ":";
            cLabel7.Text = MioResources.Sexta + ":";
            cLabel8.Text = MioResources.Sabado + ":";
            cLabel9.Text = MioResources.Domingo + ":";
        }

        /// <summary>
        /// Because of the as cast, the getter returns null both when no item is set and when the
        /// base holds an object of another type.
        /// </summary>
        public BPerfilHorario Item
        {
            get { return base.Item as BPerfilHorario; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {

            base.DataBind();

            // The property names are string literals, so renaming a BPerfilHorario property means
            // changing them here too; a wrong name compiles without error.
            tbNome.Bind(this.Item, "Nome");

            cbFeriado.Bind<BPerfilFeriadoList>(this.Item, "refPerfilFeriadoID");

            // All seven day combos draw their choices from the same BCodificacaoHorariaList type,
            // and each binds to its own ref property.
            cbSegunda.Bind<BCodificacaoHorariaList>(this.Item, "refCodSegunda");
            cbTerca.Bind<BCodificacaoHorariaList>(this.Item, "refCodTerca");
            cbQuarta.Bind<BCodificacaoHorariaList>(this.Item, "refCodQuarta");
            cbQuinta.Bind<BCodificacaoHorariaList>(this.Item, "refCodQuinta");
            cbSexta.Bind<BCodificacaoHorariaList>(this.Item, "refCodSexta");
            cbSabado.Bind<BCodificacaoHorariaList>(this.Item, "refCodSabado");
            cbDomingo.Bind<BCodificacaoHorariaList>(this.Item, "refCodDomingo");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control is created with the components container, which is what lets Dispose free
        /// them. Each label and combo pair is then placed in a row on panel1, inherited from
        /// ItemViewer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel4 = new CLabel(this.components);
            this.tbNome = new CTextBox(this.components);
            this.cLabel3 = new CLabel(this.components);
            this.cbFeriado = new CComboBox(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.cbSegunda = new CComboBox(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cbTerca = new CComboBox(this.components);
            this.cLabel5 = new CLabel(this.components);
            this.cbQuarta = new CComboBox(this.components);
            this.cLabel6 = new CLabel(this.components);
            this.cbQuinta = new CComboBox(this.components);
            this.cLabel7 = new CLabel(this.components);
            this.cbSexta = new CComboBox(this.components);
            this.cLabel8 = new CLabel(this.components);
            this.cbSabado = new CComboBox(this.components);
            this.cLabel9 = new CLabel(this.components);
            this.cbDomingo = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel9);
            this.panel1.Controls.Add(this.cbDomingo);
            this.panel1.Controls.Add(this.cLabel8);
            this.panel1.Controls.Add(this.cbSabado);
            this.panel1.Controls.Add(this.cLabel7);
            this.panel1.Controls.Add(this.cbSexta);
            this.panel1.Controls.Add(this.cLabel6);
            this.panel1.Controls.Add(this.cbQuinta);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cbQuarta);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cbTerca);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cbSegunda);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cbFeriado);
            this.panel1.Size = new System.Drawing.Size(288, 338);
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(11, 52);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(45, 13);
            this.cLabel4.TabIndex = 12;
            this.cLabel4.Text = "Feriado:";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(70, 19);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(206, 20);
            this.tbNome.TabIndex = 11;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(11, 22);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(38, 13);
            this.cLabel3.TabIndex = 10;
            this.cLabel3.Text = "Nome:";
            // 
            // cbFeriado
            // 
            this.cbFeriado.CanHaveNull = false;
            this.cbFeriado.FormattingEnabled = true;
            this.cbFeriado.Location = new System.Drawing.Point(70, 49);
            this.cbFeriado.Name = "cbFeriado";
            this.cbFeriado.NullName = null;
            this.cbFeriado.Size = new System.Drawing.Size(206, 21);
            this.cbFeriado.TabIndex = 9;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 88);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(53, 13);
            this.cLabel1.TabIndex = 14;
            this.cLabel1.Text = "Segunda:";
            // 
            // cbSegunda
            // 
            this.cbSegunda.CanHaveNull = false;
            this.cbSegunda.FormattingEnabled = true;
            this.cbSegunda.Location = new System.Drawing.Point(70, 85);
            this.cbSegunda.Name = "cbSegunda";
            this.cbSegunda.NullName = null;
            this.cbSegunda.Size = new System.Drawing.Size(206, 21);
            this.cbSegunda.TabIndex = 13;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(11, 125);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(38, 13);
            this.cLabel2.TabIndex = 16;
            this.cLabel2.Text = "Terça:";
            // 
            // cbTerca
            // 
            this.cbTerca.CanHaveNull = false;
            this.cbTerca.FormattingEnabled = true;
            this.cbTerca.Location = new System.Drawing.Point(70, 122);
            this.cbTerca.Name = "cbTerca";
            this.cbTerca.NullName = null;
            this.cbTerca.Size = new System.Drawing.Size(206, 21);
            this.cbTerca.TabIndex = 15;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(11, 162);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(42, 13);
            this.cLabel5.TabIndex = 18;
            this.cLabel5.Text = "Quarta:";
            // 
            // cbQuarta
            // 
            this.cbQuarta.CanHaveNull = false;
            this.cbQuarta.FormattingEnabled = true;
            this.cbQuarta.Location = new System.Drawing.Point(70, 159);
            this.cbQuarta.Name = "cbQuarta";
            this.cbQuarta.NullName = null;
            this.cbQuarta.Size = new System.Drawing.Size(206, 21);
            this.cbQuarta.TabIndex = 17;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(11, 199);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(41, 13);
            this.cLabel6.TabIndex = 20;
            this.cLabel6.Text = "Quinta:";
            // 
            // cbQuinta
            // 
            this.cbQuinta.CanHaveNull = false;
            this.cbQuinta.FormattingEnabled = true;
            this.cbQuinta.Location = new System.Drawing.Point(70, 196);
            this.cbQuinta.Name = "cbQuinta";
            this.cbQuinta.NullName = null;
            this.cbQuinta.Size = new System.Drawing.Size(206, 21);
            this.cbQuinta.TabIndex = 19;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(11, 235);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(37, 13);
            this.cLabel7.TabIndex = 22;
            this.cLabel7.Text = "Sexta:";
            // 
            // cbSexta
            // 
            this.cbSexta.CanHaveNull = false;
            this.cbSexta.FormattingEnabled = true;
            this.cbSexta.Location = new System.Drawing.Point(70, 232);
            this.cbSexta.Name = "cbSexta";
            this.cbSexta.NullName = null;
            this.cbSexta.Size = new System.Drawing.Size(206, 21);
            this.cbSexta.TabIndex = 21;
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(11, 271);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(47, 13);
            this.cLabel8.TabIndex = 24;
            this.cLabel8.Text = "Sábado:";
            // 
            // cbSabado
            // 
            this.cbSabado.CanHaveNull = false;
            this.cbSabado.FormattingEnabled = true;
            this.cbSabado.Location = new System.Drawing.Point(70, 268);
            this.cbSabado.Name = "cbSabado";
            this.cbSabado.NullName = null;
            this.cbSabado.Size = new System.Drawing.Size(206, 21);
            this.cbSabado.TabIndex = 23;
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(11, 306);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(52, 13);
            this.cLabel9.TabIndex = 26;
            this.cLabel9.Text = "Domingo:";
            // 
            // cbDomingo
            // 
            this.cbDomingo.CanHaveNull = false;
            this.cbDomingo.FormattingEnabled = true;
            this.cbDomingo.Location = new System.Drawing.Point(70, 303);
            this.cbDomingo.Name = "cbDomingo";
            this.cbDomingo.NullName = null;
            this.cbDomingo.Size = new System.Drawing.Size(206, 21);
            this.cbDomingo.TabIndex = 25;
            // 
            // ivBPerfilHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBPerfilHorario";
            this.Size = new System.Drawing.Size(298, 428);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
