/*
 * Edits a meal rule shown by an item viewer. DataBind ties each input to a property of Item, then
 * checkAll sets which groups are enabled and which maximum-fine option is selected from the item's
 * current state. The checkbox handlers enable or disable their groups and write their flag back to
 * Item. The three radio handlers choose which numeric box is visible and call SEdit to store the
 * chosen MultaMaximoTipo. When Item is null, checkAll resets every control to an inactive,
 * disabled state.
 */
using System;
using SecurityNS;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Security;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Regras
{
    public partial class ivRefeicaoRegras : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivRefeicaoRegras()
        {
            InitializeComponent();

            Title = QuabeLor.Strings.MioResources.Regra;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicaoRegra;
            // The designer gives both boxes two decimal places; these lines override that so only
            // whole numbers are shown.
            nudMaxMMultaValor.DecimalPlaces = 0;
            nudMaxMMultaPercent.DecimalPlaces = 0;
        }

        /// <summary>
        /// The as cast returns null when the base item is not a RefeicaoRegra, so every use below
        /// can see a null Item.
        /// </summary>
        public new RefeicaoRegra Item
        {
            get { return base.Item as RefeicaoRegra; }
            set { base.Item = value; }
        }

        /// <summary>
        /// MultaMaximoTipo is not bound to any control; checkAll runs last to select a radio button
        /// from MultaMaximoTipoAsInt and to set enabled states from the values just bound.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(Item, "Nome");

            chkAtiva.Bind(Item, "Activa");
            nudDiasPSMultas.Bind(Item, "SemMultaDias");
            dtpHoraPSMultas.Bind(Item, "SemMultaHora");
            chkUtilizaSMultas.Bind(Item, "ComMultaActivo");
            nudDiasPCMultas.Bind(Item, "ComMultaDias");
            dtpHoraPCMultas.Bind(Item, "ComMultaHora");

            nudMaxMMultaPercent.Bind(Item, "MultaMaximoPercent");
            nudMaxMMultaValor.Bind(Item, "MultaMaximoNumero");

            chkUSCMarcacao.Bind(Item, "CancelarActivo");
            nudDiasCancelMarcacao.Bind(Item, "CancelarDias");
            dtpHorasCancelMarcacao.Bind(Item, "CancelarHora");

            checkAll();
        }


        /// <summary>
        /// This first enables or disables all six controls together. checkAll then works them out
        /// again from CancelarActivo and ComMultaActivo. For example, with Activa true and
        /// ComMultaActivo false, gbMAxMComMulta is enabled here and then disabled again inside
        /// checkAll.
        /// </summary>
        private void chkAtiva_CheckedChanged(object sender, EventArgs e)
        {
            gbMAxMComMulta.Enabled = chkAtiva.Checked;
            gbPComMultas.Enabled = chkAtiva.Checked;
            gbPSemMultas.Enabled = chkAtiva.Checked;
            gbUSCancelMarcacao.Enabled = chkAtiva.Checked;
            chkUSCMarcacao.Enabled = chkAtiva.Checked;
            chkUtilizaSMultas.Enabled = chkAtiva.Checked;

            if (Item != null) Item.Activa = chkAtiva.Checked;
            checkAll();
        }

        /// <summary>
        /// These groups are toggled whether or not the rule is active; checkAll applies the Activa
        /// gate only when it runs.
        /// </summary>
        private void chkUtilizaSMultas_CheckedChanged(object sender, EventArgs e)
        {
            gbPComMultas.Enabled = chkUtilizaSMultas.Checked;
            gbMAxMComMulta.Enabled = chkUtilizaSMultas.Checked;
            Item.ComMultaActivo = chkUtilizaSMultas.Checked;
        }

        private void chkUSCMarcacao_CheckedChanged(object sender, EventArgs e)
        {
            gbUSCancelMarcacao.Enabled = chkUSCMarcacao.Checked;
            Item.CancelarActivo = chkUSCMarcacao.Checked;
        }

        #region Opcoes do Maximo de Marcacoes c/ Multa

        /// <summary>
        /// A radio button's CheckedChanged fires when it becomes checked and when it becomes
        /// unchecked. This handler sets both boxes the same way, so both are shown whenever Inativo
        /// loses its check.
        /// </summary>
        private void crbMaxMMultaInativo_CheckedChanged(object sender, EventArgs e)
        {
            nudMaxMMultaPercent.Visible = !crbMaxMMultaInativo.Checked;
            nudMaxMMultaValor.Visible = !crbMaxMMultaInativo.Checked;
            SEdit();
        }

        /// <summary>
        /// Shows the percentage box when this button is checked; when it is unchecked, the value
        /// box is shown instead.
        /// </summary>
        private void crbMaxMMultaPercent_CheckedChanged(object sender, EventArgs e)
        {
            nudMaxMMultaPercent.Visible = crbMaxMMultaPercent.Checked;
            nudMaxMMultaValor.Visible = !crbMaxMMultaPercent.Checked;
            SEdit();
        }

        private void crbMaxMMultaValor_CheckedChanged(object sender, EventArgs e)
        {
            nudMaxMMultaPercent.Visible = !crbMaxMMultaValor.Checked;
            nudMaxMMultaValor.Visible = crbMaxMMultaValor.Checked;
            SEdit();
        }

        /// <summary>
        /// The checks run in the order Valor, then Percentagem, then anything else as Inativo.
        /// Because each radio handler calls this, Item ends up with the type of whichever button is
        /// checked when the last handler runs.
        /// </summary>
        private void SEdit()
        {
            if (Item == null) return;
            if (crbMaxMMultaValor.Checked) Item.MultaMaximoTipo = MultaMaximoTipos.Valor;
            else if (crbMaxMMultaPercent.Checked) Item.MultaMaximoTipo = MultaMaximoTipos.Percentagem;
            else Item.MultaMaximoTipo = MultaMaximoTipos.Inativo;
        }

        #endregion
        /// <summary>
        /// Setting a radio button's Checked value here fires its handler, which calls SEdit
        /// whenever the checked button changes. For example, an unrecognised MultaMaximoTipoAsInt
        /// hits the default case, checks Inativo and writes Inativo back to Item.
        /// </summary>
        private void checkAll()
        {
            if (Item == null)
            {
                chkAtiva.Checked = false;
                chkUSCMarcacao.Enabled = false;
                chkUtilizaSMultas.Enabled = false;
                gbMAxMComMulta.Enabled = false;
                gbPComMultas.Enabled = false;
                gbPSemMultas.Enabled = false;
                gbUSCancelMarcacao.Enabled = false;

                crbMaxMMultaInativo.Checked = true;
                crbMaxMMultaPercent.Checked = false;
                crbMaxMMultaValor.Checked = false;

                nudMaxMMultaPercent.Visible = false;
                nudMaxMMultaValor.Visible = false;
            }
            else
            {

                // An inactive rule disables its groups but leaves the radio buttons as they were.
                // The visibility lines at the end then follow the buttons' earlier state.
                if (!Item.Activa)
                {
                    chkUSCMarcacao.Enabled = false;
                    chkUtilizaSMultas.Enabled = false;
                    gbMAxMComMulta.Enabled = false;
                    gbPComMultas.Enabled = false;
                    gbPSemMultas.Enabled = false;
                    gbUSCancelMarcacao.Enabled = false;
                }
                else
                {
                    chkUSCMarcacao.Enabled = true;
                    chkUtilizaSMultas.Enabled = true;

                    if (Item.CancelarActivo)
                        gbUSCancelMarcacao.Enabled = true;
                    else
                        gbUSCancelMarcacao.Enabled = false;

                    if (Item.ComMultaActivo)
                    {
                        gbMAxMComMulta.Enabled = true;
                        gbPComMultas.Enabled = true;
                    }
                    else
                    {
                        gbMAxMComMulta.Enabled = false;
                        gbPComMultas.Enabled = false;
                    }
                    #region Multa
                    // Any value other than the three known types is shown as Inativo.
                    switch (Item.MultaMaximoTipoAsInt)
                    {
                        case (int)MultaMaximoTipos.Inativo:
                            crbMaxMMultaInativo.Checked = true;
                            crbMaxMMultaPercent.Checked = false;
                            crbMaxMMultaValor.Checked = false;
                            break;

                        case (int)MultaMaximoTipos.Valor:
                            crbMaxMMultaInativo.Checked = false;
                            crbMaxMMultaPercent.Checked = false;
                            crbMaxMMultaValor.Checked = true;
                            break;

                        case (int)MultaMaximoTipos.Percentagem:
                            crbMaxMMultaInativo.Checked = false;
                            crbMaxMMultaPercent.Checked = true;
                            crbMaxMMultaValor.Checked = false;
                            break;

                        default:
                            crbMaxMMultaInativo.Checked = true;
                            crbMaxMMultaPercent.Checked = false;
                            crbMaxMMultaValor.Checked = false;
                            break;
                    }
                    #endregion
                }
                // Each box is shown only when its own button is checked and Inativo is not, so at
                // most one box is visible after this method runs.
                nudMaxMMultaPercent.Visible = !crbMaxMMultaInativo.Checked && crbMaxMMultaPercent.Checked;
                nudMaxMMultaValor.Visible = !crbMaxMMultaInativo.Checked && crbMaxMMultaValor.Checked;
            }
        }
    }
}
