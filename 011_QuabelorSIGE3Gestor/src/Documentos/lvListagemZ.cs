/*
 * List viewer of ListagemZ records, filtered by posto and a date range, with a print command for a
 * single selected record. The filter's three parameters (posto, from date, to date, both dates
 * starting at now) reach FilterPosto by position. FilterPosto widens the dates to whole days
 * before calling ListagemZList.GetByPostoData. DataBind defines the date, operator and posto
 * columns.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Documentos.ListagensZ;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.SIGE3.Reports.ListagemZ;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Documentos {
	public class lvListagemZ : ListViewer {

		#region Construtores
		/// <summary>
		/// Construtor base
		/// </summary>
		public lvListagemZ () {

			components = null;
			HideAll();
			InitializeComponent();

			Icon = QuabeLor.Resources.Properties.Resources.icon_relatorio;
			Title = MioResources.ListagensZ;
			// The print command is offered only when ImprimirTester returns true, and it is tied
			// to the ListagemZ security action name.
			AddCommand<ListagemZ>(MioResources.Imprimir, QuabeLor.Resources.Properties.Resources.imprimir_carta, Imprimir, ImprimirTester, false, Securities.ComprasVendasCarregamentos.Documentos.ListagemZ.ActionName);

			Filter.AddParameter<PostoList>(MioResources.Postos, PostoList.GetAll());
			Filter.AddParameterDateTime(MioResources.De, DateTime.Now);
			Filter.AddParameterDateTime(MioResources.A, DateTime.Now);
			Filter.Method = FilterPosto;
		}
		#endregion

		public Boolean Imprimir (ListagemZ c) {
			// Prints the first selected grid row, not the argument; ImprimirTester limits the
			// command to exactly one selected row.
			var lista = (ListagemZ)Grid.Selecteds[0];
			ListagemZTicket.Print(lista);
			return true;
		}
		public Boolean ImprimirTester (ListagemZ c) {
			if (this.Grid.Selecteds != null && this.Grid.Selecteds.Count == 1)
				return true;

			return false;
		}

		private System.Collections.IEnumerable FilterPosto (object[] parameters) {
			DateTime a = DateTime.Now;
			// A null date parameter falls back to the current moment.
			if (parameters[1] != null)
				a = (DateTime)parameters[1];

			DateTime b = DateTime.Now;
			if (parameters[2] != null)
				b = (DateTime)parameters[2];

			// The from date is cut to 00:00:00 and the to date extended to 23:59:59 of its day, so
			// a from at 14:30 and a to at 09:00 still cover both whole days; a first parameter
			// that is not a Posto is passed as null.
			return ListagemZList.GetByPostoData(parameters[0] as Posto, new DateTime(a.Year, a.Month, a.Day, 0, 0, 0), new DateTime(b.Year, b.Month, b.Day, 23, 59, 59));
		}

		#region Data Binds
		protected override void DataBind () {
			base.DataBind();
			AddColumn("DataAsStr", MioResources.Data, 20);
			AddColumn("OperadorNome", MioResources.Nome, 40);
			AddColumn("PostoNome", MioResources.Posto, 40);
		}
		#endregion

		#region métodos estáticos: ShowAll
		public static DialogResult ShowAll () {
			return ShowAll<lvListagemZ, ListagemZList>();
		}
		#endregion

		#region Dispose + InitializeComponents
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
