/*
 * Defines a ListViewer screen titled with the meal-cancellation resource string and tied to the
 * cancel-meals security action. The static ShowAll opens the base viewer generically, with this
 * type and the agenda list type, and returns its dialog result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.AnulacaoRefeicao
{
    public class lvAgendaAnularRefeicoes : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvAgendaAnularRefeicoes()
        {
            InitializeComponent();
            this.Title = MioResources.AnularRefeicoes;
            // Selects the cancel-meals entry from the purchases, sales and top-ups security group
            // as this viewer's action.
            this.Action = Securities.ComprasVendasCarregamentos.Refeicoes.AnularRefeicoes;
        }

        /// <summary>
        /// Only delegates to the base binding and adds no behaviour of its own.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
        }

        public static DialogResult ShowAll()
        {
            return lvAgendaAnularRefeicoes.ShowAll<lvAgendaAnularRefeicoes, QuabeLor.Sige3.Refeicoes.RefeicaoAgendaList>();
        }

        #region Component

        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

    }
}
