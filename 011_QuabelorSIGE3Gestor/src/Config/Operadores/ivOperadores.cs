/*
 * Edits a single Operador: DataBind links the user picker, the language combo and the posto-access
 * checkbox to the item, and a picker change is copied back to Item.Utilizador. The checkbox drives
 * the Postos command through PostoTester, and its change handler re-runs TestCommands so that
 * command follows it at once. A read is logged on load, and after a successful Save the stored
 * copy read before saving is logged together with the new item.
 */
using System;
using System.Windows.Forms;
using QuabeLor.SIGE3.Gestor.Config.Operadores.Language;
using System.Data;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using QuabeLor.Resources.Properties;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.MultiLanguage;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using BusinessLayer.ViewModels;
using QuabeLor.ActivityLogs;

namespace QuabeLor.SIGE3.Gestor.Config.Operadores
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class ivOperadores : ItemViewer
    {
        public ivOperadores()
        {
            InitializeComponent();

            Action = Securities.Sistema.ConfiguracaoSistema.SegurancaOperador;
            Title = MioResources.Operador;

            // PostoTester makes this command depend on the checkbox, not on the operator passed
            // in.
            AddDialogCommand<Operador>(MioResources.EscolherPostos, Resources.Terminais, Postos, PostoTester, Securities.Sistema.OperadorPostos.ActionName);
            AddDialogCommand<Operador>(MioResources.PerfisSeguranca, Resources.Seguranca, Quabelor.SIGE3.Gestor.Seguranca.frmOperadorProfile.Run, Securities.Sistema.Profiles.ActionName);

            // Without this handler the Postos command state would not follow the checkbox until
            // the commands were tested again by other code.
            chkCAcessoPosto.CheckedChanged += chkCAcessoPosto_CheckedChanged;

            cGroupBox1.Text = MioResources.Dados;
            chkCAcessoPosto.Text = MioResources.ControloAcessoPorPosto;
            cLabel2.Text = MioResources.Idioma_;
            cLabel1.Text = MioResources.Utilizador;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Item.ID is read here, so Item has to be set before the viewer loads.
            RegistoAcessoInformacaoHelper.LogRead<Operador>(ActivityType.Data, Item.ID.ToString(), Item);
        }


        public Operador Item
        {
            get
            {
                return base.Item as Operador;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            userPickerControl1.Utilizador = Item.Utilizador;
            userPickerControl1.UserSelectionChanged += userPickerControl1_UserSelectionChanged;

            // The combo offers the LanguageList entries and is bound to the item's refLanguage
            // property.
            cmbLingua.Bind<LanguageList>(Item, "refLanguage");
            chkCAcessoPosto.Bind(Item, "PostoFilterActive");
        }


        void userPickerControl1_UserSelectionChanged(object sender, EventArgs e)
        {
            // The picker is set from the item in DataBind, and this handler copies the user back
            // to the item whenever the picker selection changes.
            Item.Utilizador = userPickerControl1.Utilizador;
        }

        private bool PostoTester(Operador x)
        {
            // The argument is not used; the result is only the checkbox state.
            return chkCAcessoPosto.Checked;
        }

        void chkCAcessoPosto_CheckedChanged(object sender, EventArgs e)
        {
            TestCommands(Item);
        }


        private DialogResult Postos(Operador x)
        {
            // Only an item with a positive ID opens the posto dialog; an item with ID 0 or no item
            // returns DialogResult.None.
            if (Item != null && Item.ID > 0)
            {
                frmOperadorPostos2.Run(Item);
                return DialogResult.OK;
            }
            else
                return DialogResult.None;
        }

        public override Result Save()
        {
            // The stored copy is read before base.Save so the log can compare the earlier values
            // with the new ones.
            var oldItem = Operador.Select(Sige3AppBase.Database, Item.ID);

            var result = base.Save();

            // Only a successful save is logged, and the result is returned unchanged.
            if (result.Ok)
            {
                RegistoAcessoInformacaoHelper.LogCreateOrUpdate(oldItem, Item);
            }

            return result;
        }
    }
}
