/*
 * A dialog that changes the local and the time profile of the access points picked in a grid. Both
 * constructors build the two property editors and then replace their designer captions and the
 * form title with localized text. SetupDatasource fills each editor's choice list from the
 * database and points both at one blank AcessoPonto, so the values the user picks collect on that
 * one object. DoOk calls Save and closes with success, and Run is the entry point that passes the
 * selected rows in and shows the form modally.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Resources.Properties;
using QuabeLor.Forms.PropertyEditor;
using QuabeLor.Strings;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Sige3.Business;



namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso
{
    public partial class frmPontoAcessoPropertyEditor : frmPropertyEditor
    {
        PropertyEditor peLocal;
        PropertyEditor peHorario;

        public frmPontoAcessoPropertyEditor()
		{
			InitializeComponent();
            AtribuirNomes();
		}
		
		private void AtribuirNomes()
		{
		    // The localized strings overwrite the literal descriptions set in InitializeComponent,
		    // so this must run after it, once the editors exist.
		    peLocal.PropertyDescription = MioResources.Local;
            peHorario.PropertyDescription = MioResources.Horario;

            Text = MioResources.AlterarPontosAcesso;
        }

        /// <summary>
        /// Passes the selected grid rows to the frmPropertyEditor base, then builds and labels the
        /// controls the same way the parameterless constructor does.
        /// </summary>
        public frmPontoAcessoPropertyEditor(DataGridViewSelectedRowCollection Selecteds)
            : base(Selecteds)
		{
            this.InitializeComponent();
			AtribuirNomes();
		}


        protected override string EntityName
        {
            get
            {
                return MioResources.PontoAcesso;
            }
        }

        protected override void SetupDatasource()
        {
            // Both editors share this one AcessoPonto, and each writes its own property onto it,
            // refAcessoLocal or refAcessoRegraTimeProfile as named in the designer.
            AcessoPonto acessopontovoid = new AcessoPonto(Sige3AppBase.Database);
            peHorario.PossibleValues = AcessoRegraTimeProfileList.SelectAll(Sige3AppBase.Database).AsGeneric;
            peLocal.PossibleValues = AcessoLocalList.SelectAll(Sige3AppBase.Database).AsGeneric;

            peLocal.Object = acessopontovoid;
            peHorario.Object = acessopontovoid;
        }

        /// <summary>
        /// Always returns true once Save has run.
        /// </summary>
        protected override bool DoOk()
        {
            Save();
            return true;
        }


        public static DialogResult Run(DataGridViewSelectedRowCollection rows)
        {
            frmPontoAcessoPropertyEditor frmppe = new frmPontoAcessoPropertyEditor(rows);
            return frmppe.ShowDialog();
        }


    }
}
