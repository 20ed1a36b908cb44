/*
 * Lists agenda entries of type QuiosqueVD. The constructor sets the Securities action and title,
 * and ShowAll passes AgendaTipos.QuiosqueVD to lvAgenda.ShowAll, which loads and creates entries
 * of that type.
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

namespace QuabeLor.SIGE3.Gestor.Agenda.QuiosqueVenda
{
    public partial class lvQuiosqueVenda : Tordelio.lvAgenda
    {
        public lvQuiosqueVenda() :
            base()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.ComprasVendasCarregamentos.POS.QuiosqueVDAgenda;
            Title = MioResources.QuiosqueVendaDireta + " - " + MioResources.Agendas;
        }

        public new static DialogResult ShowAll()
        {
            // With this type, lvAgenda.DataBind shows start and end time columns instead of the
            // single processing-time column.
            return Tordelio.lvAgenda.ShowAll<lvQuiosqueVenda>(AgendaTipos.QuiosqueVD);
        }
    }
}
