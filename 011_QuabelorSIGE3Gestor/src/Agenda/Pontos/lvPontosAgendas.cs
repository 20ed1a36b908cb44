/*
 * Lists agenda entries of type Pontos. The constructor sets the screen's Securities action and
 * title, and ShowAll passes AgendaTipos.Pontos to the shared lvAgenda.ShowAll, which loads and
 * creates entries of that type.
 */
using QuabeLor.Business;
using QuabeLor.Business.Agenda;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using System;
using System.Windows.Forms;
using QuabeLor.Strings;

using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Agenda.Pontos
{
    public partial class lvPontosAgendas : Tordelio.lvAgenda
    {
        public lvPontosAgendas() :
            base()
        {
            InitializeComponent();

            Action = Securities.Financeiro.Processamentos.ProcessamentoPontos;
            Title = MioResources.Pontos + " - " + MioResources.Agendas;
        }

        public new static DialogResult ShowAll()
        {
            // The type passed here becomes the static type that lvAgenda uses for the list query
            // and for CreateItem.
            return Tordelio.lvAgenda.ShowAll<lvPontosAgendas>(AgendaTipos.Pontos);
        }
    }
}
