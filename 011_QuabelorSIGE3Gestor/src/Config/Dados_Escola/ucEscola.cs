/*
 * A user control that edits the school record: designer text boxes, a check box and a combo are
 * bound to properties of an Escola and of its DebitoDirecto object, and a logo image is read from
 * and written back to the same record. The constructor builds the controls, disables or removes
 * tabs and fields according to application flags, then replaces designer captions with resource
 * strings. Every access to the record goes through the Escola property, which creates an empty
 * Escola on first use when none was assigned. The Multibanco group shows values from the
 * application parameters and can send the school's data to a web service to obtain entity and
 * reference headers.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Config;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Config.Dados_Escola
{
    public partial class ucEscola : RecordBase
    {
        /// <summary>
        /// Backing field for the Escola property; stays null until assigned through the setter or
        /// created by GetEscola.
        /// </summary>
        private Escola _escola;

        public ucEscola()
        {
            InitializeComponent();

            // Only disables the button; btRegistarEntidade_Click checks the same flag again before
            // calling the web service.
            if (!QuabeLor.Business.MioApplication.SIGE.Params.Multibanco.UsaSistemaMultibanco) btRegistarEntidade.Enabled = false;
            // The removed tab pages remain fields of the control, so DefineDataBind still binds
            // their text boxes even when they are not shown.
            if (Applications.MioApplicationBase.Instance.VerificaBloqueados)
            {
                mioTabControl1.TabPages.Remove(tabPage5);
                mioTabControl1.TabPages.Remove(tabPage4);
                mioTabControl1.TabPages.Remove(tabPage3);

            }

            // Must run after InitializeComponent, otherwise the designer's fixed Portuguese
            // captions would overwrite the resource texts.
            AtribuirNomes();

            // Removes the school code box and its label from the first tab; tbCodigoEscolar is
            // still bound to CodigoEscolar later.
            if (Sige3AppBase.Instance.IsUnicard)
            {
                tabPage1.Controls.Remove(tbCodigoEscolar);
                tabPage1.Controls.Remove(mioLabel7);
            }
        }

        private void AtribuirNomes()
		{
            tabPage1.Text = MioResources.Principal;
            mioGroupBox2.Text = MioResources.Logotipo;
            mioLabel15.Text = MioResources.DuploCliqueParaAlterar;

            mioGroupBox1.Text = MioResources.Contactos;
            mioLabel13.Text = MioResources.EnderecoWEB_;
            mioLabel12.Text = MioResources.Email + ":";
            mioLabel11.Text = MioResources.Fax_;
            mioLabel10.Text = MioResources.Telefone + ":";
            mioLabel7.Text = MioResources.CodigoEscolar_;
            mioLabel6.Text = MioResources.NIF + ":";
            mioLabel1.Text = MioResources.Designacao + ":";

            tabPage2.Text = MioResources.Enderecos;
            mioLabel14.Text = MioResources.País_;
            mioLabel5.Text = MioResources.MoradaFacturacao_;
            mioLabel4.Text = MioResources.Localidade + ":";
            mioLabel3.Text = MioResources.CodPostal + ":";
            mioLabel2.Text = MioResources.Morada + ":";

            tabPage3.Text = MioResources.Direccoes;
            mioLabel9.Text = MioResources.DireccaoNacional_;
            mioLabel8.Text = MioResources.DireccaoRegional_;

            tabPage4.Text = MioResources.SAFT;
            mioGroupBox3.Text = MioResources.SAFT;
            ckisento.Text = MioResources.IsentoIva;
            mioLabel16.Text = MioResources.Conservatoria_;
            mioLabel17.Text = MioResources.NRegisto_;


            tabPage5.Text = MioResources.DebitoDireto_MB;
            mioGroupBox4.Text = MioResources.MB_Referencias;
            mioLabel20.Text = MioResources.ReferenciasGeradas_;
            mioLabel19.Text = MioResources.Prefixo_de_referencia_;
            mioLabel18.Text = MioResources.Entidade + ":";
            btRegistarEntidade.Text = MioResources.Registar_Entidade;
            mioLabelnib.Text = MioResources.IBAN;
            mioLabel21.Text = MioResources.Codigo_entidade_credora;
            mioLabel22.Text = MioResources.Codigo_Banco;
            mioLabeltipo.Text = MioResources.Tipo_Operacao_;



        }


        /// <summary>
        /// The setter stores the value as given; assigning null makes the next read create a new
        /// empty record.
        /// </summary>
        public Escola Escola
        {
            get { return GetEscola(); }
            set { _escola = value; }
        }

        /// <summary>
        /// Returns the cached record when present; otherwise creates one on Sige3AppBase.Database,
        /// calls CleanRecord and caches it, so later calls return the same instance.
        /// </summary>
        private Escola GetEscola()
        {
            if (_escola != null)
                return _escola;
            _escola = new Escola(Sige3AppBase.Database);
            CleanRecord();

            return _escola;
        }

        protected override void CleanRecord()
        {
            base.CleanRecord();
        }

        /// <summary>
        /// Each Escola access here goes through GetEscola, so binding with no record assigned first
        /// creates a new empty one and all controls bind to it.
        /// </summary>
        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            tbCodigoEscolar.DataBind(Escola, "CodigoEscolar");
            tbCodigoPostal.DataBind(Escola, "CodigoPostal");
            tbDireccaoNacional.DataBind(Escola, "DireccaoNacional");
            tbDireccaoRegional.DataBind(Escola, "DireccaoRegional");
            tbEmail.DataBind(Escola, "Email");
            tbFax.DataBind(Escola, "Fax");
            tbLocalidade.DataBind(Escola, "Localidade");
            tbMorada.DataBind(Escola, "Morada");
            tbMoradaFacturacao.DataBind(Escola, "MoradaFacturacao");
            tbNIF.DataBind(Escola, "NIF");
            tbNome.DataBind(Escola, "Nome");
            tbTelefone.DataBind(Escola, "Telefone");
            tbWeb.DataBind(Escola, "Web");
            tbpais.DataBind(Escola, "Pais");
            tbConservatoria.DataBind(Escola, "SAFTConservatoria");
            tbRegisto.DataBind(Escola, "SAFTRegistoComercial");
            ckisento.DataBind(Escola, "Isento");


            // These three boxes and the combo bind to the nested DebitoDirecto object rather than
            // to Escola itself.
            tbNIB.DataBind(Escola.DebitoDirecto, "NIB");
            tBanco.DataBind(Escola.DebitoDirecto, "CodigoBanco");
            tEntidadeCredora.DataBind(Escola.DebitoDirecto, "CodEntidadeCredora");

            cmbTipoOperacao.Bind( Escola.DebitoDirecto, "TipoOperacao", BusinessLayer.Enums.EnumList.GetTipoOperacoesDD);


            // Fills the picture box only after the bindings, from the record's stored image.
            GetLogo();

            lbInfoEntidade.Text = MioApplication.Params.EntidadeMBReferencias;
            lbInfoReferencia.Text = MioApplication.Params.HeaderMBReferencias;
            // Shows the value returned by TerceiroList.GetValorReferencias, converted to text; it
            // is not refreshed after registering.
            lbInfoGeradas.Text = MioConv.ToStr(QuabeLor.Business.Terceiros.TerceiroList.GetValorReferencias());

            // A non-empty reference header switches the button caption to the update text.
            if (!string.IsNullOrEmpty(MioApplication.Params.HeaderMBReferencias))
            {
                btRegistarEntidade.Text = MioResources.Atualizar_Registo;

            }

        }

        /// <summary>
        /// When the record has no image, whatever picture is already shown is kept.
        /// </summary>
        private void GetLogo()
        {
            if (Escola.Image != null)
                 pbLogo.Image = Escola.Image;
        }

        private void pbLogo_DoubleClick(object sender, EventArgs e)
        {
            SetLogo();
        }

        /// <summary>
        /// Whatever ChooseImage returns, including null, replaces both the shown picture and
        /// Escola.Image.
        /// </summary>
        private void SetLogo()
        {
            pbLogo.Image = frmImagem.ChooseImage(MioResources.SeleccioneLogotipoEscola);
            Escola.Image = ((System.Drawing.Bitmap)(pbLogo.Image));
        }

        /// <summary>
        /// Rechecks the Multibanco flag because the button can be enabled by other code paths.
        /// </summary>
        private void btRegistarEntidade_Click(object sender, EventArgs e)
        {
            if (!MioApplication.SIGE.Params.Multibanco.UsaSistemaMultibanco)
            {
                MsgBox.Go(MsgTipo.Atencao,MioResources.O_sistema_multibanco_nao_esta_corretamente_configurado,MsgBots.Ok);
                return;
            }

            // Sends the record's code, name, address and NIF, read through a cast to corEscola,
            // together with the licence SYSID.
            var res=  GlobalMB.WebServer.webservice.InsertOrUpdateClienteReferencia(this.Escola.Codigo, 
                                                                            ((QuabeLor.Data.Sige3.corEscola)this.Escola).Nome, 
                                                                            ((QuabeLor.Data.Sige3.corEscola)this.Escola).Morada,
                                                                            ((QuabeLor.Data.Sige3.corEscola)this.Escola).NIF,
                                                                            QuabeLor.Business.Licences.Licenca.SYSID
                                                                                );
                                                                            

            // On success only the two labels change; the application parameters are not updated
            // here, and on failure the service's error text is shown.
            if (res.IsOK)
            {
                lbInfoEntidade.Text = res.HeaderEntidade;
                lbInfoReferencia.Text = res.HeaderReferencia;
            }
            else MsgBox.Go(MsgTipo.Atencao, res.Erro, MsgBots.Ok);

        }
    }
}
