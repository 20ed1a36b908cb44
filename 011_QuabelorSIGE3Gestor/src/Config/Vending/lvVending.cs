using System;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Vending
{
	/// <summary>
	/// List of vending machines. Rows open in ivVending, and an extra command opens the products
	/// allowed for the selected machine.
	/// </summary>
	public class lvVending : ListViewer
	{
		#region Object(Component Designer generated code) 

		public lvVending()
		{
			//The call is required by the Windows Form Designer.
			InitializeComponent();

            SetViewerType<ivVending>();
            // The products dialog is gated by its own MaquinasVendingProd action, separate from
            // the MaquinasVending action the editor uses.
            AddDialogCommand<QuabeLor.Business.Config.RedeSIGE.Vendings.Vending>(MioResources.Produtos, QuabeLor.Resources.Properties.Resources.produto, lvVendingProdutos.ShowByVending, ((QuabeLor.Data.Sige3.secProfileAction)SecurityNS.Securities.Sistema.Rede.MaquinasVendingProd).ActionName, "");
            Title = MioResources.MaquinasVending;
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
		}
		#endregion

		#region [ Extended properties ]

        protected override void DataBind()
        {
            base.DataBind();

            // Name comes first, then the IP column.
            AddColumn("Nome", MioResources.Nome, 70);
            AddColumn("IP", MioResources.EnderecoIP, 30);

        }
        #endregion

        #region [ Static Methods ]

        /// <summary>
        /// Opens the list as a dialog filled by SelectByEstablecimento(0) and returns how it was
        /// closed.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return Show<lvVending>(() => VendingList.SelectByEstablecimento(0), null, "");
        }


        #endregion
		
	}

}
