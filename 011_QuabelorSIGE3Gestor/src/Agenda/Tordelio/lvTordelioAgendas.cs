using QuabeLor.Business;
using QuabeLor.Business.Agenda;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using System;
using System.Windows.Forms;
using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Agenda.Tordelio
{
    public partial class lvTordelioAgendas : lvAgenda
    {
        public lvTordelioAgendas() :
            base()
        {
            InitializeComponent();

            // Action names the security entry for this screen, here TordeLio processing.
            Action = Securities.Financeiro.Processamentos.ProcessamentoTordeLio;
            Title = "TordeLio - " + MioResources.Agendas;
        }

        /// <summary>
        /// Hides lvAgenda.ShowAll so this screen lists, and creates, only Tordelio slots.
        /// </summary>
        public new static DialogResult ShowAll()
        {
            return lvAgenda.ShowAll<lvTordelioAgendas>(AgendaTipos.Tordelio);
        }
    }
}
