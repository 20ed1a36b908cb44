/*
 * Shows a dialog for entering a clock record (RelogioRegisto) by hand. DataBind fills the
 * access-point combo with the points found for the record's user, binds the combo and the date
 * picker to the item, and checks whichever radio button matches the item's InOut. Save rejects a
 * future date or a missing point. It then writes the direction, date, type, operator name, chosen
 * point, an empty event and ContaHorario onto the item before handing off to base.Save. Show opens
 * the dialog for a given record through ItemViewer.ShowForm.
 */
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.TempoIO;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public class ivRegistoAcessoUtilizador : ItemViewer
    {
        public Utilizador ut;

        private CGroupBox cGroupBox2;
        private CGroupBox cGroupBox4;
        private CDateTime dpData;
        private CGroupBox cGroupBox3;
        private CComboBox cmbLocal;
        private CGroupBox cGroupBox1;
        private CRadioButton rbtnEntrada;
        private CRadioButton rbtnSaida;
        private IContainer components = null;

        #region construtor

        public ivRegistoAcessoUtilizador()
        {
            InitializeComponent();
            this.Icon = QuabeLor.Resources.Properties.Resources.Horario;
            this.Title = MioResources.EntradaManual;
            this.rbtnEntrada.Text = MioResources.Entrada;
            this.rbtnSaida.Text = MioResources.Saida;
            this.cGroupBox3.Text = MioResources.Acessos;
            this.cGroupBox4.Text = MioResources.Data_e_hora;

            // Both buttons start unchecked. DataBind checks one only when InOut is Entrada or
            // Saida, so any other value leaves both blank.
            rbtnEntrada.Checked = false;
            rbtnSaida.Checked = false;
        }

        #endregion construtor

        #region métodos

        public static DialogResult Show(RelogioRegisto userA)
        {
            return ItemViewer.ShowForm<ivRegistoAcessoUtilizador>(userA);
        }

        #endregion métodos

        #region propriedades

        public RelogioRegisto Item
        {
            get
            {
                return base.Item as RelogioRegisto;
            }
            set
            {
                base.Item = value;
            }
        }

		#endregion propriedades

        protected override void DataBind()
        {
            base.DataBind();

            AcessoPontoList colpontos = new AcessoPontoList(Sige3AppBase.Database);
            // Only the points this query returns for the record's refUtilizador are offered in the
            // combo.
            colpontos.SelectPontosByGrupoRegistoUtilizador(this.Item.refUtilizador);

            this.cmbLocal.Bind(this.Item, "refPontoAcesso", "DisplayName", colpontos);
            this.cmbLocal.AutoSort = true;
            this.cmbLocal.DropDownStyle = ComboBoxStyle.DropDownList;

            if (this.Item.InOut == AccessTypes.Entrada)
                rbtnEntrada.Checked = true;

            if (this.Item.InOut == AccessTypes.Saida)
                rbtnSaida.Checked = true;

            dpData.Bind(this.Item, "Data");
        }

        public override Result Save()
        {

            // Checked before anything is written, so a rejected save leaves the item unchanged. A
            // date even one minute past Sige3AppBase.Now already fails.
            if (this.dpData.Value > Sige3AppBase.Now)
                return Result.Error(MioResources.Erro + ": a data não pode ser superior à data actual.");

            if (this.cmbLocal.SelectedItem == null)
                return Result.Error(MioResources.Erro + ": " + MioResources.ENecessarioEscolherPontoAcesso);

            // Runs only after both checks pass, and before the item's fields are overwritten or
            // base.Save runs.
            UtilizadorAcessoHistorico.RegisterAcesso(this.Item.ID);
            // If neither button is checked, InOut keeps the value it already had.
            if (this.rbtnEntrada.Checked)
                this.Item.InOut = AccessTypes.Entrada;

            if (this.rbtnSaida.Checked)
                this.Item.InOut = AccessTypes.Saida;

            this.Item.Data = this.dpData.Value;
            this.Item.Tipo = RelogioRegistoTipos.Registo;

            this.Item.Operador = Sige3AppBase.Info.Operator.Nome;

            // SelectedValue is turned into text and parsed, so it must be a whole number. A value
            // such as "12" becomes 12, and anything non-numeric throws FormatException.
            this.Item.refPontoAcesso = long.Parse(this.cmbLocal.SelectedValue.ToString());
            this.Item.Evento = "";
            this.Item.ContaHorario = true;

            return base.Save();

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
            this.components = new Container();
            this.cGroupBox2 = new CGroupBox(this.components);
            this.cGroupBox4 = new CGroupBox(this.components);
            this.dpData = new CDateTime(this.components);
            this.cGroupBox3 = new CGroupBox(this.components);
            this.cmbLocal = new CComboBox(this.components);
            this.cGroupBox1 = new CGroupBox(this.components);
            this.rbtnEntrada = new CRadioButton(this.components);
            this.rbtnSaida = new CRadioButton(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.cGroupBox4.SuspendLayout();
            this.cGroupBox3.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Size = new Size(433, 266);
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.cGroupBox4);
            this.cGroupBox2.Controls.Add(this.cGroupBox3);
            this.cGroupBox2.Controls.Add(this.cGroupBox1);
            this.cGroupBox2.Location = new Point(6, 16);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new Size(421, 240);
            this.cGroupBox2.TabIndex = 5;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Dados";
            // 
            // cGroupBox4
            // 
            this.cGroupBox4.Controls.Add(this.dpData);
            this.cGroupBox4.FlatStyle = FlatStyle.Popup;
            this.cGroupBox4.Location = new Point(9, 165);
            this.cGroupBox4.Name = "cGroupBox4";
            this.cGroupBox4.Size = new Size(402, 68);
            this.cGroupBox4.TabIndex = 7;
            this.cGroupBox4.TabStop = false;
            this.cGroupBox4.Text = "Data e Hora";
            // 
            // dpData
            // 
            this.dpData.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dpData.Format = DateTimePickerFormat.Custom;
            this.dpData.Location = new Point(40, 30);
            this.dpData.Name = "dpData";
            this.dpData.NullToToday = true;
            this.dpData.Size = new Size(123, 20);
            this.dpData.TabIndex = 0;
            // 
            // cGroupBox3
            // 
            this.cGroupBox3.Controls.Add(this.cmbLocal);
            this.cGroupBox3.FlatStyle = FlatStyle.Popup;
            this.cGroupBox3.Location = new Point(9, 91);
            this.cGroupBox3.Name = "cGroupBox3";
            this.cGroupBox3.Size = new Size(402, 68);
            this.cGroupBox3.TabIndex = 6;
            this.cGroupBox3.TabStop = false;
            this.cGroupBox3.Text = "Local";
            // 
            // cmbLocal
            // 
            this.cmbLocal.AutoSort = true;
            this.cmbLocal.CanHaveNull = false;
            this.cmbLocal.ConstrutorVazio = false;
            this.cmbLocal.DisableSearch = false;
            this.cmbLocal.FormattingEnabled = true;
            this.cmbLocal.InListRefresh = false;
            this.cmbLocal.Location = new Point(40, 32);
            this.cmbLocal.Name = "cmbLocal";
            this.cmbLocal.NullName = "Nenhum";
            this.cmbLocal.Size = new Size(303, 21);
            this.cmbLocal.TabIndex = 5;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.rbtnEntrada);
            this.cGroupBox1.Controls.Add(this.rbtnSaida);
            this.cGroupBox1.FlatStyle = FlatStyle.Popup;
            this.cGroupBox1.Location = new Point(8, 19);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new Size(402, 68);
            this.cGroupBox1.TabIndex = 5;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Tipo";
            // 
            // rbtnEntrada
            // 
            this.rbtnEntrada.AutoSize = true;
            this.rbtnEntrada.Location = new Point(41, 31);
            this.rbtnEntrada.Name = "rbtnEntrada";
            this.rbtnEntrada.Size = new Size(62, 17);
            this.rbtnEntrada.TabIndex = 2;
            this.rbtnEntrada.TabStop = true;
            this.rbtnEntrada.Text = "Entrada";
            this.rbtnEntrada.UseVisualStyleBackColor = true;
            // 
            // rbtnSaida
            // 
            this.rbtnSaida.AutoSize = true;
            this.rbtnSaida.Location = new Point(140, 31);
            this.rbtnSaida.Name = "rbtnSaida";
            this.rbtnSaida.Size = new Size(54, 17);
            this.rbtnSaida.TabIndex = 3;
            this.rbtnSaida.TabStop = true;
            this.rbtnSaida.Text = "Saída";
            this.rbtnSaida.UseVisualStyleBackColor = true;
            // 
            // ivRegistoAcessoUtilizador
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ivRegistoAcessoUtilizador";
            this.Size = new Size(443, 356);
            this.panel1.ResumeLayout(false);
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox4.ResumeLayout(false);
            this.cGroupBox3.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
