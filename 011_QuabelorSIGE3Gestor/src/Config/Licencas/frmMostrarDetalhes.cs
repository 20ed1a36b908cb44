/*
 * Shows one licence key in a modal dialog: licence count, licence type, system identifier, update
 * validity, system type and region. Run builds the form, InitForm fills the value labels from the
 * key's ChaveUtilizacao, and ShowDialog blocks until the OK button, which returns DialogResult.OK,
 * closes it. The constructor overwrites the designer texts with resource strings. Those strings
 * stay as the values shown when the key has no ChaveUtilizacao.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Licences;
using QuabeLor.Copyright;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using static SecurityNS.Securities.Sistema;

namespace QuabeLor.SIGE3.Gestor.Config.Licencas
{
    public partial class frmMostrarDetalhes : QuabeLor.Forms.FormMioBase
    {
        public frmMostrarDetalhes()
        {
            // InitializeComponent must run first, because the label fields are only created there.
            InitializeComponent();
            mioBotao1.Text = QuabeLor.Strings.MioResources.Ok;
            mioLabel7.Text = QuabeLor.Strings.MioResources.ValidadeActualizacao_;
            mioLabel4.Text = QuabeLor.Strings.MioResources.IdentificacaoSistema_;
            miolbSysID.Text = QuabeLor.Strings.MioResources.Geral;
            miolbTipoLicenca.Text = QuabeLor.Strings.MioResources.Geral;
            mioLabel3.Text = QuabeLor.Strings.MioResources.TipoLicenca_;
            miolbInfoNumeroLicencas.Text = QuabeLor.Strings.MioResources.SemLimite;
            mioLabel1.Text = QuabeLor.Strings.MioResources.NumeroLicencas_;
            this.Text = QuabeLor.Strings.MioResources.DetalhesLicenca;
            mlRegiao.Text = QuabeLor.Strings.MioResources.Regiao;
            mTipoSistema.Text = QuabeLor.Strings.MioResources.TipoSistema;
        }

        public void InitForm(QuabeLor.Business.Licences.LicencaChave licencaChave)
        {
            // Without a usage key the form keeps its constructor defaults ("Geral", "SemLimite").
            // licencaChave itself must not be null; Run checks this before calling.
            if (licencaChave.ChaveUtilizacao == null)
                return;

            QuabeLor.Copyright.ChaveUtilizacao chaveUtil = licencaChave.ChaveUtilizacao;

            // Zero means unlimited. Otherwise the number is followed by the singular or plural
            // word, e.g. 1 gives "1 " + Licenca and 5 gives "5 " + Licencas.
            if (chaveUtil.NumeroLicencas == 0)
                miolbInfoNumeroLicencas.Text = QuabeLor.Strings.MioResources.SemLimite;
            else if (chaveUtil.NumeroLicencas == 1)
                miolbInfoNumeroLicencas.Text = chaveUtil.NumeroLicencas.ToString() + " " + QuabeLor.Strings.MioResources.Licenca;
            else
                miolbInfoNumeroLicencas.Text = chaveUtil.NumeroLicencas.ToString() + " " + QuabeLor.Strings.MioResources.Licencas;

            if (chaveUtil.IsLicencaGlobal)
                miolbTipoLicenca.Text = QuabeLor.Strings.MioResources.Geral;
            else
            {
                // TipoAplicacao is stored as a number, so it is cast to AplicacaoTipos before
                // being turned into display text.
                miolbTipoLicenca.Text = QuabeLor.Types.Enums2.AplicacaoTiposT.ToString((AplicacaoTipos) chaveUtil.TipoAplicacao);
            }

            miolbSysID.Text = chaveUtil.SysID;
            // The validity here, and the region below, are read from the static Licenca class, not
            // from the key passed in.
            miolbActualizacao.Text = Licenca.GetValidade();

            if (chaveUtil.TipoSistema == (int)QuabeLor.Licences.SistemaTipos.Unicard)
                ltipoSistema.Text = QuabeLor.Strings.MioResources.UNICARD;
            else
                ltipoSistema.Text = QuabeLor.Strings.MioResources.SIGE3;

            var x = Licenca.Regiao;

            // For UE and Nenhuma both the region value and its caption are hidden. The text is
            // still assigned afterwards.
            if (x == LicencaPaises.UE || x == LicencaPaises.Nenhuma)
            {
                lRegiao.Visible = false;
                mlRegiao.Visible = false;
            }

            lRegiao.Text = LicencaPaisesT.ToString(QuabeLor.Business.Licences.Licenca.Regiao);
        }

        /// <summary>
        /// A null key shows nothing.
        /// </summary>
        internal static void Run(QuabeLor.Business.Licences.LicencaChave licencaChave)
        {
            if (licencaChave == null)
                return;

            frmMostrarDetalhes frm = new frmMostrarDetalhes();
            frm.InitForm(licencaChave);
            frm.ShowDialog();
        }

        private void mioGroupBox2_Enter(object sender, EventArgs e)
        {

        }
    }
}
