/*
 * Lists activities in a ListViewer with a single Nome column 100 wide, opening ivActividade for an
 * item and requiring the Actividade security action.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Business.Actividades;
using QuabeLor.Strings;

using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Properties;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public partial class lvActividade : ListViewer 
    {
        public lvActividade()
        {
            InitializeComponent();
            SetViewerType<ivActividade>();
            Icon = Properties.Resources.actividade;
            Title = MioResources.Atividade;

            Action = SecurityNS.Securities.Utilizadores.Actividades.Actividade;
            // Adds a Niveis command that hands the selected activity to
            // lvActividadeNivel.ShowByActividade; the predicate p != null requires an activity to
            // be selected, and the command carries the levels security action.
            AddDialogCommand<Actividade>( MioResources.Niveis,  Properties.Resources.nivel, lvActividadeNivel.ShowByActividade, p => p != null,
                SecurityNS.Securities.Utilizadores.Actividades.ActividadesNivel.ActionName, "");
        }
       
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // Opens the list over an ActividadeList and returns the dialog's result.
            return ShowAll<lvActividade, ActividadeList>();
        }
 
    }
}
