/*
 * Lists Operador records and opens ivOperadores for a single one. The three dialog commands it
 * adds each pass OperadorTester and a security action name, so they apply only when exactly one
 * grid row is selected. Reads are logged on load and deletes only after the base delete succeeds,
 * both through RegistoAcessoInformacaoHelper. ShowAll fills the list from
 * OperadorList.GetAllRemoveMaster before showing it.
 */
using System;
using System.Windows.Forms;
using BusinessLayer.ViewModels;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Server;
using QuabeLor;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.SIGE3.Gestor.Config.Operadores.Alertas;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.ActivityLogs;

namespace QuabeLor.SIGE3.Gestor.Config.Operadores
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class lvOperadores : ListViewer
    {
        public lvOperadores()
        {
            InitializeComponent();

            // Opening or editing an entry from this list uses ivOperadores.
            SetViewerType<ivOperadores>();

            AddDialogCommand<Operador>(MioResources.PerfisSeguranca, Resources.Seguranca, Quabelor.SIGE3.Gestor.Seguranca.frmOperadorProfile.Run, OperadorTester, Securities.Sistema.Profiles.ActionName);
            AddDialogCommand<Operador>(MioResources.Utilizador, Resources.icon_user1, ShowUser, OperadorTester, Securities.Sistema.ConfiguracaoSistema.SegurancaOperador.ActionName);
            AddDialogCommand<Operador>(MioResources.Alertas, Resources.alarmclock, lvAlertas.ShowByOperador, OperadorTester, Securities.Sistema.ConfiguracaoSistema.SegurancaOperador.ActionName);

            Title = MioResources.Operadores;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The log target stays empty when no grid column is selected.
            var objTarget = "";

            if (Grid.SelectedColumns.Count > 0)
            {
                // With column header "Nome" and search text "abc", the target becomes "Nome =
                // abc".
                objTarget = Grid.SelectedColumns[0].HeaderText + " = " + Grid.SearchDisplay.ShearchString;
            }

            RegistoAcessoInformacaoHelper.LogRead<Operador>(ActivityType.Home, objTarget, null);
        }


        public override bool Apagar(IDBEntityBase item)
        {
            // The base result is kept and returned unchanged, so callers see the same outcome as
            // without logging.
            var ret = base.Apagar(item);

            // Only a successful delete is logged, so a refused or failed delete leaves no entry.
            if(ret == true)
            {
                RegistoAcessoInformacaoHelper.LogDelete(item as Operador);
            }

            return ret;
        }

        protected override void DataBind()
        {
            base.DataBind();
            
            // The widths 20, 20, 60 and 40 set the relative column sizes, with the user name
            // widest.
            AddColumn("NumCartao", MioResources.NumeroCartao, 20);
            AddColumn("NumProcesso", MioResources.NProcesso, 20);
            AddColumn("Nome", MioResources.Utilizador, 60);
            AddColumn("Grupo", MioResources.Grupo, 40);
        }

        private DialogResult ShowUser(Operador op)
        {
            // An operator with no linked Utilizador gets DialogResult.None, so no user viewer
            // opens.
            if (op == null || op.Utilizador == null)
                return DialogResult.None;
            else
                return ivUtilizadores.Show(op.Utilizador);
        }

        public static DialogResult ShowAll()
        {
            // The list comes from GetAllRemoveMaster rather than a plain load of all operators.
            var list = QuabeLor.Business.Config.Operadores.OperadorList.GetAllRemoveMaster();

            var ret = Show<lvOperadores>(list);
            return ret;
        }

        private bool OperadorTester(Operador x)
        {
            // The argument is not used; the result depends only on the grid, so zero or two
            // selected rows return false and exactly one returns true.
            if (Grid.SelectedRows.Count != 1)
                return false;

            return true;
        }

    }
}
