/*
 * Lists agenda entries of type MB. The constructor sets the screen's Securities action and title,
 * and ShowAll passes AgendaTipos.MB to the shared lvAgenda.ShowAll, which loads and creates
 * entries of that type.
 */
using QuabeLor.Business;
using QuabeLor.Business.Agenda;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using System;
using System.Windows.Forms;
using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Agenda.Multibanco
{
    public partial class lvMBAgendas : Tordelio.lvAgenda
    {
        public lvMBAgendas() :
            base()
        {
            InitializeComponent();

            Action = Securities.Financeiro.Processamentos.ProcessamentoMB;
            Title = MioResources.Multibanco + " - " + MioResources.Agendas;
        }

        public new static DialogResult ShowAll()
        {
            // The type passed here becomes the static type that lvAgenda uses for the list query
            // and for CreateItem.
            return Tordelio.lvAgenda.ShowAll<lvMBAgendas>(AgendaTipos.MB);
        }
    }
}
