/*
 * Item viewer for one subsidised-card top-up (CarregamentoSubsidio). It binds the ciclo and
 * escalão combos and the amount field to the item. Save checks the input and registers the item in
 * the shared lvCarregamentoCSubsidiada.Lista before the base save runs.
 */
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Strings;
using QuabeLor.Resources.Properties;

using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    using Resources = QuabeLor.Resources.Properties.Resources;

    public partial class ivCarregamentoCSubsidiada : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivCarregamentoCSubsidiada()
        {
            InitializeComponent();

            this.Icon = Resources.message;

            this.lblCiclo.Text = MioResources.Ciclo;
            this.lblEscalao.Text = MioResources.Escalao;
            this.Title = MioResources.CarregamentoCSubsidiada;
        }

        public CarregamentoSubsidio Item
        {
            set
            {
                base.Item = value;
            }
            get
            {
                // "as" yields null if the base item is of another type.
                return base.Item as CarregamentoSubsidio;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Runs after base.DataBind so Item is already set when the controls bind to its
            // refCiclo, refEscalao and Valor properties.
            this.cmbCiclo.Bind<Business.Turmas.Ciclos.TurmaCicloList>(Item, "refCiclo");
            this.cmbEscalao.Bind<Business.Escaloes.EscalaoList>(Item, "refEscalao");

			this.nudValor.Bind(Item, "Valor");
        }

        public override Result Save()
        {
            // SelectedIndex is -1 when nothing is chosen, so both combos must have a selection.
            if (this.cmbCiclo.SelectedIndex >= 0 && this.cmbEscalao.SelectedIndex >= 0)
            {
                // Zero or negative amounts are rejected before the shared list is touched.
                if (this.nudValor.Value <= 0) return Result.Error(MioResources.Falta_introduzir_ + " montante do carregamento.");

                // The base save runs only if the list accepts the item; otherwise an OK/Cancel
                // result is returned.
                if (lvCarregamentoCSubsidiada.Lista.AddOrUpdate(Item))
                    return base.Save();
                else
                    return Result.NewOkCancel();
            }
            else
            {
                return Result.Error(MioResources.Opcoes + " inválidas.");
            }
        }
    }
}
