using System;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using SecurityNS;
using KeyPair = System.Collections.Generic.KeyValuePair<string, QuabeLor.Copyright.ApplicationsEnum>;


namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade.Periodos
{
    public partial class ivAvencaPeriodicidadePeriodo : ItemViewer
    {
        /// <summary>
        /// Captions come from resources and replace the texts set in the designer.
        /// </summary>
        public ivAvencaPeriodicidadePeriodo()
        {
            InitializeComponent();
            this.Action = Securities.Financeiro.Configuracao.AvencaPeriodicidadePeriodo;

			this.Title = MioResources.Periodo;

            this.cLabel1.Text = MioResources.Nome;
			this.cGroupBox1.Text = MioResources.PeriodoParaFazerProcessamento;
				this.cLabel5.Text = MioResources.Mes;
				this.cLabel4.Text = MioResources.Dia;
				this.cLabel3.Text = MioResources.Fim;
				this.cLabel2.Text = MioResources.Inicio;
			this.cGroupBox2.Text = MioResources.PeriodoQueVaiFaturar;
				this.cLabel8.Text = MioResources.Fim;
				this.cLabel9.Text = MioResources.Inicio;
				this.cLabel7.Text = MioResources.Dia;
				this.cLabel6.Text = MioResources.Mes;
        }

        /// <summary>
        /// Typed view of the base item; it yields null when the base item is not an
        /// AvencaPeriodicidadeBloco.
        /// </summary>
        public AvencaPeriodicidadeBloco Item
        {
            get { return base.Item as AvencaPeriodicidadeBloco; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(this.Item, "Nome");

			// fazer bind aos números
			this.nudPFacInicioDia.Bind(this.Item, "FactIniDia");
			this.nudPFacInicioMes.Bind(this.Item, "FactIniMes");
			this.nudPFacFimDia.Bind(this.Item, "FactFimDia");
			this.nudPFacFimMes.Bind(this.Item, "FactFimMes");

			this.nudProcessInicioDia.Bind(this.Item, "IniDia");
			this.nudProcessInicioMes.Bind(this.Item, "IniMes");
			this.nudProcessFimDia.Bind(this.Item, "FimDia");
			this.nudProcessFimMes.Bind(this.Item, "FimMes");

			// ID 0 marks a period not yet saved; every day and month starts at 1, so each day and
			// month pair is a valid date, 1 January.
			if (this.Item.ID == 0)
			{
				// vai preencher todos os campos a 1
				this.Item.IniMes = 1;
				this.Item.IniDia = 1;
				this.Item.FactFimDia = 1;
				this.Item.FactFimMes = 1;
				this.Item.FactIniDia = 1;
				this.Item.FactIniMes = 1;
				this.Item.FimDia = 1;
				this.Item.FimMes = 1;
			}
        }

		/// <summary>
		/// Caps nudPFacInicioDia at the length of the month in nudPFacInicioMes, taken in the
		/// current year: month 2 in 2024 gives 1 Mar 2024 minus one day, 29. Setting Value here
		/// raises this event once more, and that call stops because the day then equals the last
		/// day.
		/// </summary>
		private void nudPFacInicioDia_ValueChanged(object sender, EventArgs e)
		{
			int ultimodia;
			// vamos calcular o último dia do mês escolhido
			DateTime data = DateTime.Now;
			// The designer holds the month control to 1..12; any other month would make this
			// constructor throw.
			data = new DateTime(data.Year, (int)this.nudPFacInicioMes.Value, 1);
			data = data.AddMonths(1);// mudar mês
			data = data.AddDays(-1);// fazer rollback de um dia
			ultimodia = data.Day;

			// se o dia for superior ao último dia do mês, limitar ao último dia
			if ((int)this.nudPFacInicioDia.Value > ultimodia) this.nudPFacInicioDia.Value = ultimodia;
		}

		/// <summary>
		/// Same cap, for nudPFacFimDia against nudPFacFimMes.
		/// </summary>
		private void nudPFacFimDia_ValueChanged(object sender, EventArgs e)
		{
			int ultimodia;
			// vamos calcular o último dia do mês escolhido
			DateTime data = DateTime.Now;
			data = new DateTime(data.Year, (int)this.nudPFacFimMes.Value, 1);
			data = data.AddMonths(1);// mudar mês
			data = data.AddDays(-1);// fazer rollback de um dia
			ultimodia = data.Day;

			// se o dia for superior ao último dia do mês, limitar ao último dia
			if ((int)this.nudPFacFimDia.Value > ultimodia) this.nudPFacFimDia.Value = ultimodia;
		}

		/// <summary>
		/// Same cap, for nudProcessInicioDia against nudProcessInicioMes.
		/// </summary>
		private void nudProcessInicioDia_ValueChanged(object sender, EventArgs e)
		{
			int ultimodia;
			// vamos calcular o último dia do mês escolhido
			DateTime data = DateTime.Now;
			data = new DateTime(data.Year, (int)this.nudProcessInicioMes.Value, 1);
			data = data.AddMonths(1);// mudar mês
			data = data.AddDays(-1);// fazer rollback de um dia
			ultimodia = data.Day;

			// se o dia for superior ao último dia do mês, limitar ao último dia
			if ((int)this.nudProcessInicioDia.Value > ultimodia) this.nudProcessInicioDia.Value = ultimodia;
		}

		/// <summary>
		/// Same cap, for nudProcessFimDia against nudProcessFimMes.
		/// </summary>
		private void nudProcessFimDia_ValueChanged(object sender, EventArgs e)
		{
			int ultimodia;
			// vamos calcular o último dia do mês escolhido
			DateTime data = DateTime.Now;
			data = new DateTime(data.Year, (int)this.nudProcessFimMes.Value, 1);
			data = data.AddMonths(1);// mudar mês
			data = data.AddDays(-1);// fazer rollback de um dia
			ultimodia = data.Day;

			// se o dia for superior ao último dia do mês, limitar ao último dia
			if ((int)this.nudProcessFimDia.Value > ultimodia) this.nudProcessFimDia.Value = ultimodia;
		}

		private void cGroupBox1_Enter(object sender, EventArgs e)
		{

		}

		private void cGroupBox2_Enter(object sender, EventArgs e)
		{

		}
    }
}
