/*
 * Edits one elevator access point. Its name, floor count and relay timeout are bound to the item,
 * and an embedded floor list shows the item's Pisos. While the auto-mapping box is checked, the
 * Apply button saves the elevator and rebuilds its floors from the chosen count, giving each floor
 * its own relay. Saving through Save only passes through to the base viewer.
 */
using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador
{
	public partial class ivAcessoPontoElevador : QuabeLor.Forms.NewForms.ItemViewer
	{
		public ivAcessoPontoElevador()
		{
			InitializeComponent();
			InitTranslation();
			this.Title = "Configuração elevador";
		}

		private void InitTranslation()
		{
			this.lblNome.Text = MioResources.Nome;
		}

		public AcessoPontoElevador Item
		{
			get
			{
				return (AcessoPontoElevador)base.Item;
			}
			set
			{
				base.Item = value;
			}
		}

		protected override void DataBind()
		{
			base.DataBind();

			// The parent access point is attached to the item before the controls are bound, so an
			// elevator opened from a point's list is linked to that point.
			if (base.ParentObject is AcessoPonto)
				this.Item.AcessoPonto = (AcessoPonto)base.ParentObject;

            this.txtNome.Bind(this.Item, "Nome");
            this.nudNumeroPisos.Bind(this.Item, "NumeroPisos");
            this.nudTempoAbertura.Bind(this.Item, "ReleTimeout");

            if (this.Item != null)
            {
                // As ParentObject, the item lets the floor list stamp new floors with this
                // elevator's ID. The lambda reads Item.Pisos each time the list loads, so it
                // follows the current item.
                this.lvAcessoPontoElevadorPiso1.ParentObject = Item;
                this.lvAcessoPontoElevadorPiso1.SetListMethod(() => {
                    return this.Item.Pisos;
                });
                this.lvAcessoPontoElevadorPiso1.Refresh();
            }
		}

        private void bAplicar_Click(object sender, EventArgs e)
        {
            // The elevator is saved first because the new floors take its ID. A result of zero or
            // less shows the item's error message and returns before any floor is touched.
            if (this.Item.UpdateOrInsert() <= 0)
            {
                MsgBox.Go(MsgTipo.Critica, this.Item.ErrorMsg(), MsgBots.Ok);
                return;
            }
            foreach (AcessoPontoElevadorPiso piso in this.Item.Pisos)
                piso.Delete();

            this.lvAcessoPontoElevadorPiso1.Grid.ClearSelection();
            this.lvAcessoPontoElevadorPiso1.Grid.Refresh();

            var pisos = new AcessoPontoElevadorPisoList(Sige3.Business.Sige3AppBase.Database);
            // Example: name "A" with a count of 3 gives "A - Piso 0", "A - Piso 1" and "A - Piso
            // 2" on relays 0, 1 and 2. The count range of 1 to 12 yields relays 0 to 11, the same
            // range the floor editor allows.
            for (int i = 0; i < this.nudNumeroPisos.Value; i++)
            {
                var piso = new AcessoPontoElevadorPiso(Sige3.Business.Sige3AppBase.Database);
                piso.Nome = this.txtNome.Text + " - Piso " + i.ToString();
                piso.Rele = i;
                piso.refAcessoPontoElevador = this.Item.ID;
                piso.Insert();

                pisos.Add(piso);
            }

            // The grid is pointed at the newly inserted list so the regenerated floors show
            // without reloading.
            this.lvAcessoPontoElevadorPiso1.Grid.DataSource = pisos;
            this.lvAcessoPontoElevadorPiso1.Grid.Update();
            this.lvAcessoPontoElevadorPiso1.Grid.Refresh();
        }

        private void cbAutoMapping_CheckedChanged(object sender, EventArgs e)
        {
            // Apply starts disabled and is usable only while auto-mapping is checked.
            this.bAplicar.Enabled = this.cbAutoMapping.Checked;
        }

        public override Result Save()
        {
            return base.Save();
        }
	}
}
