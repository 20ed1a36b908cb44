/*
 * Edit form for one ImpressoraDocumentoImpressora record. The constructor fills the label, button
 * and title texts from the resource strings and sets the security action. DataBind runs the base
 * binding first, then ties the single printer combo to the record's refImpressora property through
 * the ImpressoraList type.
 */
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.PaperCut.Documentos
{
	public partial class ivImpressoraDocumentoImpressoras : ItemViewer
	{
		public ivImpressoraDocumentoImpressoras()
		{
			InitializeComponent();

			cLabel1.Text = QuabeLor.Strings.MioResources.Impressora;

            btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            btnOk.Text = QuabeLor.Strings.MioResources.Ok;
			
			Title = QuabeLor.Strings.MioResources.Documento + " - " + QuabeLor.Strings.MioResources.Impressora;

            Action = SecurityNS.Securities.Sistema.Rede.ImpressoraDocPrinter;
		}
		
		#region  ItemViewer Methods

		/// <summary>
		/// Typed view of the base Item. The as cast gives null when the base item is of another
		/// type, and DataBind would then bind the combo to null.
		/// </summary>
		public QuabeLor.Business.Impressao.ImpressoraDocumentoImpressora Item
		{
			get { return base.Item as QuabeLor.Business.Impressao.ImpressoraDocumentoImpressora; } //Any change in base.Item should be reflected in this.Item
			set { base.Item = value; }//Any change in this.Item should be reflected in base.Item
		}
		
		protected override void DataBind()
		{
			base.DataBind();
			
			cmbImpressora.Bind<QuabeLor.Business.Utilizadores.Contas.ImpressoraList>(Item, "refImpressora");
		}
		#endregion
	}
}
