/*
 * Lists agenda entries of type TR2000 under an export title. The constructor sets the Securities
 * action and title, and ShowAll passes AgendaTipos.TR2000 to the shared lvAgenda.ShowAll, which
 * loads and creates entries of that type.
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

namespace QuabeLor.SIGE3.Gestor.Agenda.TR2000
{
    public partial class lvTR2000Agendas : Tordelio.lvAgenda
    {
        public lvTR2000Agendas() :
            base()
        {
            InitializeComponent();

            Action = Securities.ImportacoesExportacoes.ProcessamentoTR2000;
            Title = MioResources.Exportacao + " - " + MioResources.Agendas;
        }

        public new static DialogResult ShowAll()
        {
            // The type passed here becomes the static type that lvAgenda uses for the list query
            // and for CreateItem.
            return Tordelio.lvAgenda.ShowAll<lvTR2000Agendas>(AgendaTipos.TR2000);
        }
    }
}
