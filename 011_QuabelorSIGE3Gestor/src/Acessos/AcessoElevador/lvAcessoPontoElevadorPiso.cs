/*
 * Lists an elevator's floors and opens each one in ivAcessoPontoElevadorPiso. Floors created from
 * this list are linked to the parent elevator through their refAcessoPontoElevador key.
 */
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador
{
	public partial class lvAcessoPontoElevadorPiso
	{			
		public lvAcessoPontoElevadorPiso()
		{
			InitializeComponent();

            // In the form designer the constructor stops after InitializeComponent, so the viewer
            // type and title are not set. DataBind makes the same check before binding.
            if (MioEnv.InDesignMode)
                return;

            this.SetViewerType<ivAcessoPontoElevadorPiso>();			

			base.Title = "Pisos";
		}
		
		protected override void DataBind()
		{
            if (MioEnv.InDesignMode)
                return;
            
            base.DataBind();

			this.AddColumn("Nome", "Nome", 70);
            this.AddColumn("Rele", "Rele", 30);
        }

        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            
            // When a parent is set, as ivAcessoPontoElevador does, the new floor takes the
            // parent's ID as its elevator key. Without a parent it is returned unlinked.
            if (base.ParentObject != null)
                (item as AcessoPontoElevadorPiso).refAcessoPontoElevador = base.ParentObject.ID;

            return item;
        }

        public static System.Windows.Forms.DialogResult ShowByElevador(AcessoPontoElevador elevador)
        {
            // The loader ignores its argument and returns the captured elevator's Pisos.
            return lvAcessoPontoElevadorPiso.Show<lvAcessoPontoElevadorPiso, AcessoPontoElevador>(p => elevador.Pisos, elevador, elevador, "Pisos");
        }
	}
}
