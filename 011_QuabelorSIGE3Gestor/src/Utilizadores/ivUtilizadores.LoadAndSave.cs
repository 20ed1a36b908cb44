/*
 * Loads, labels, builds the report ribbon for, hides tabs of, and saves the user (Utilizador) item
 * viewer. OnLoad logs a read of the user and its custom record, then locks some controls depending
 * on the operator's permissions and parameters. Save first snapshots the stored user, filiation
 * and custom records. It then validates the fields, renames account plans if the name changed,
 * stores the photo and calls the base save. On success it links the default group, syncs the
 * custom record and logs each change against the snapshots. Every method works on the shared Item
 * property.
 */
using System;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    using QuabeLor.Business;
    using QuabeLor.Business.UtilizadorFiliacaos;
    using QuabeLor.Data;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Utils;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using global::BusinessLayer.ViewModels;
    using System.Windows.Forms;
    using QuabeLor.Business.Licences;
    using QuabeLor.Business.Relatorios;
    using QuabeLor.Business.Utilizadores;
    using QuabeLor.Business.Utilizadores.Contas;
    using QuabeLor.Business.Utilizadores.Grupos;
    using QuabeLor.Relatorios.Classes;
    using QuabeLor.Resources.Properties;
    using QuabeLor.Strings;

    public partial class ivUtilizadores : ItemViewer
    {
        /// <summary>
        /// When the box is ticked and no lunch-exit day is set yet, Monday to Friday are switched
        /// on; Saturday and Sunday stay off. If any day is already true (for example only
        /// AlmocoSab), nothing changes. Unticking never clears the days.
        /// </summary>
        private void chkAutorizaSHoraAlmoco_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutorizaSHoraAlmoco.Checked)
            {
                // True only when all seven weekday flags are false.
                if (!Item.UtilizadorAnoLectivo.AlmocoSeg && !Item.UtilizadorAnoLectivo.AlmocoTer && !Item.UtilizadorAnoLectivo.AlmocoQua && !Item.UtilizadorAnoLectivo.AlmocoQui && !Item.UtilizadorAnoLectivo.AlmocoSex && !Item.UtilizadorAnoLectivo.AlmocoSab && !Item.UtilizadorAnoLectivo.AlmocoDom)
                {
                    Item.UtilizadorAnoLectivo.AlmocoSeg = true;
                    Item.UtilizadorAnoLectivo.AlmocoTer = true;
                    Item.UtilizadorAnoLectivo.AlmocoQua = true;
                    Item.UtilizadorAnoLectivo.AlmocoQui = true;
                    Item.UtilizadorAnoLectivo.AlmocoSex = true;
                }
            }
        }
        /// <summary>
        /// Runs the base load first, then records read access and applies the control locks.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Logs reads for the user record and for its Custom record separately, each under its
            // own ID, so Item.Custom must be non-null here.
            RegistoAcessoInformacaoHelper.LogRead(ActivityLogs.ActivityType.Utilizador, Item.ID.ToString(), Item);
            RegistoAcessoInformacaoHelper.LogRead(ActivityLogs.ActivityType.Utilizador, Item.Custom.ID.ToString(), Item.Custom);
            // The gestor-processo combo is locked only when all four hold: an operator is logged
            // in, that operator has a user, the operator lacks VerTodosOsUtilizadores, and
            // FiltraUtilizadoresPorGestorProcesso is on. Otherwise the combo keeps its designer
            // state.
            if (MioApplication.Operador != null
                && MioApplication.Operador.Utilizador != null
                && !Sige3AppBase.CheckSecurity(SecurityNS.Securities.Utilizadores.VerTodosOsUtilizadores)
                && MioApplication.SIGE.Gestor.Params.FiltraUtilizadoresPorGestorProcesso)
            {
                cmbGestorProcesso.Enabled = false;
            }
            
            // The SIGA ID box is disabled on every load, whatever the permissions.
            txtIDSIGA.Enabled = false;
        }
        /// <summary>
        /// Fills the captions of tabs, group boxes, labels and list titles from MioResources; it
        /// reads no data from Item. Several labels in different groups share one resource string,
        /// such as Nome, Email or Localidade.
        /// </summary>
        private void AtribuirNomes()
        {
            lhorasaulaprofessor.Text = MioResources.Professor;
            cGroupBox1.Text = MioResources.Utilizador; 
            cLabel4.Text = MioResources.Turma; 
            cLabel3.Text = MioResources.Codigo;
            cLabel2.Text = MioResources.NProcesso;
            cLabel1.Text = MioResources.Nome;

            tabDadosPessoais.Text = MioResources.DadosPessoais;
            cGroupBox5.Text = MioResources.Morada;
            cLabel17.Text = MioResources.CodigoPostal;
            cLabel16.Text = MioResources.Localidade;
            cLabel14.Text = MioResources.Contribuinte;
            cGroupBox3.Text = MioResources.Sexo; 
            rdbFeminino.Text = MioResources.Feminino; 
            rdbMasculino.Text = MioResources.Masculino; 
            cGroupBox2.Text = MioResources.BICartaoCidadao; 
            cLabel13.Text = MioResources.Naturalidade; 
            cLabel12.Text = MioResources.Validade; 
            cLabel11.Text = MioResources.Emissao; 
            cLabel9.Text = MioResources.LocalEmissao; 
            cLabel8.Text = MioResources.Numero;
            cLabel7.Text = MioResources.DataInscricao;
            cLabel5.Text = MioResources.NomeCompleto;

            // The Unicard edition shows only "Grupos" on this tab; other editions show groups and
            // classes.
            if (!Sige3AppBase.Instance.IsUnicard)
                tabGruposTurmas.Text = MioResources.GruposTurmas;
            else
                tabGruposTurmas.Text = MioResources.Grupos;

            cGroupBox11.Text = MioResources.Horario;
            btnDisciplinas.Text = MioResources.Disciplinas;
            btnCopiaHorarioTurma.Text = MioResources.CopiarHorarioTurma;
            chkHorarioTurma.Text = MioResources._AtribuirHorarioTurma;

            cGroupBox10.Text = MioResources.Turmas;
            btnTurmas.Text = MioResources.AlterarTurmas;
            cGroupBox9.Text = MioResources.Grupos;
            btnGrupos.Text = MioResources.AlterarGrupos;

            tabContatos.Text = MioResources.EncEducacao;
            cGroupBox6.Text = MioResources.Contactos;
            chkRecepcaoSMS.Text = MioResources.RececaoMensagensSMS;
            cLabel22.Text = MioResources.Telemovel; 
            cLabel21.Text = MioResources.Email;
            cLabel20.Text = MioResources.TelResidencia;
            cLabel19.Text = MioResources.TelEmprego;
            cLabel18.Text = MioResources.Nome;

            tabRestricoes.Text = MioResources.Restricoes; 
            chkRefeicoesMultiplas.Text = MioResources.PermiteRefeicoesMultiplas; 
            cGroupBox13.Text = MioResources.Compras; 
            cLabel47.Text = MioResources.Credito; 
            cLabel46.Text = MioResources.LimiteDiario; 
            cGroupBox12.Text = MioResources.Refeitorio; 
            cLabel45.Text = MioResources.Fim; 
            cLabel44.Text = MioResources.Inicio; 
            cLabel43.Text = MioResources.Turno; 
            cLabel42.Text = MioResources.Refeitorio; 

            tabConfiguracoes.Text = MioResources.Configuracoes; 
            cGroupBox18.Text = MioResources.Escaloes; 
            chkEATer.Text = MioResources.AbrvTer; 
            chkEADom.Text = MioResources.AbrvDom; 
            chkEASab.Text = MioResources.AbrvSab; 
            chkEASex.Text = MioResources.AbrvSex; 
            chkEAQui.Text = MioResources.AbrvQui; 
            chkEAQua.Text = MioResources.AbrvQua; 
            chkEASeg.Text = MioResources.AbrvSeg; 
            cLabel52.Text = MioResources.EscalaoAlternativo; 
            cLabel51.Text = MioResources.Escalao; 
            cLabel49.Text = MioResources.Gestor; 
            cLabel50.Text = MioResources.UtilizadorWindows; 
            cLabel48.Text = MioResources.PerfilFerias;

            tabCliente.Text = MioResources.Cliente;
            lvTerceiroDependentes1.Title = MioResources.Dependentes;

            tabFaturacao.Text = MioResources.Facturacao;

            tabPasse.Text = MioResources.Passe;
            cGroupBox19.Text = MioResources.Autocarros;
            chkSemCursoZona.Text = MioResources.SemCursoZona;
            cLabel53.Text = MioResources.Zona; 

            tabObservacoes.Text = MioResources.Observacoes;

            tabEncomendas.Text = MioResources.Encomendas;
            // The Encomendas control gets the resource text as its Name as well as its Title.
            Encomendas.Name = MioResources.Encomendas;
            Encomendas.Title = MioResources.Encomendas;

            tabAcessos.Text = MioResources.AcessoEscolar;
            tabMarcacaoAutomatica.Text = MioResources.MarcacaoAutomaticaRefeicoes;
            
            lvRegraUtilizador1.Title = MioResources.RegrasAcessoUtilizador;

            gpbSaidas.Text = MioResources.Saidas;
            chkAutorizaSFuros.Text = MioResources.AutorizaSaidaFuros; 
            chkAutorizaSUltimoTempo.Text = MioResources.AutorizaSaidaUltimoTempo; 
            chkAutorizaSHoraAlmoco.Text = MioResources.AutorizaSaidaHoraAlmoco; 
            chkAutorizaESlivre.Text = MioResources.AutorizaEntrada_SaidaLivre;
            cLabel54.Text = MioResources.Regra;

            chkAcessoEscolar.Text = MioResources.AcessoEscolar;

            tabMultibanco.Text = MioResources.Multibanco;
            tabBiometria.Text = MioResources.Biometria;
            lvMultibanco1.Title = MioResources.ReferenciasMultiBanco;

            tabFiliacao.Text = MioResources.Filiacao;
            
            cGroupBox8.Text = MioResources.Mae;
            cLabel33.Text = MioResources.Email; 
            cLabel34.Text = MioResources.Telemovel; 
            cLabel35.Text = MioResources.Localidade; 
            cLabel36.Text = MioResources.NIF; 
            cLabel37.Text = MioResources.TelEmprego; 
            cLabel38.Text = MioResources.Telefone; 
            cLabel39.Text = MioResources.CodigoPostal; 
            cLabel40.Text = MioResources.Morada; 
            cLabel41.Text = MioResources.Nome;

            cGroupBox7.Text = MioResources.Pai; 
            cLabel32.Text = MioResources.Email; 
            cLabel23.Text = MioResources.TelemovelMBway; 
            cLabel31.Text = MioResources.Telemovel; 
            cLabel30.Text = MioResources.Localidade; 
            cLabel29.Text = MioResources.NIF; 
            cLabel28.Text = MioResources.TelEmprego; 
            cLabel27.Text = MioResources.Telefone; 
            cLabel26.Text = MioResources.CodigoPostal; 
            cLabel25.Text = MioResources.Morada; 
            cLabel24.Text = MioResources.Nome;

            chkSaidaAcompanhado.Text = MioResources.AutorizaSaidaSeAcompanhado;

            tabDadosExtra.Text = MioResources.InfoComplementar;

            cLabel55.Text = MioResources.Entidade;
            cLabel56.Text = MioResources.TipoUtente;
            cLabel57.Text = MioResources.Residencia;
            cLabel58.Text = MioResources.AnoLectivo;
            cLabel59.Text = MioResources.CCusto;

            // This list uses the same title resource as lvRegraUtilizador1.
            lvRegraAdicional1.Title = MioResources.RegrasAcessoUtilizador;
            cLabel60.Text = MioResources.Estabelecimento; 
            cLabel6.Text = MioResources.DataNascimento;
            cLabel15.Text = MioResources.Rua; 
            tabAcessosAdicionais.Text = MioResources.AcessosAdicionais;
           
            lTipo.Text = MioResources.Tipo;

            cGroupBox14 .Text = MioResources.Irmaos;
            lbClasse.Text = MioResources.Classe;
           
            cLabel10.Text = MioResources.Nacionalidade; 

            lBioInfoCartao.Text = MioResources.Pode_user_so_cartao; 
            lBioInfoDedos.Text = MioResources.N_Dedos; 
            lBioFim.Text = MioResources.Fim; 
            lBioInicio.Text = MioResources.Inicio; 
            lBioPass.Text = MioResources.Password;
            gValidade.Text = MioResources.Validade;
            cBioUsaData.Text = MioResources.ValidadeAtiva;
            labelEmail.Text = MioResources.Email;
            lModoUtilizacao.Text = MioResources.Modo_utilizacao;
            labelEmpresa.Text = MioResources.Empresa;
            ckBloqueiaAnulacao.Text = MioResources.BloqueiaAnulacaoRefeicao;
        }

        /// <summary>
        /// Builds a "Relatorios" ribbon tab with one command per report registered for this viewer.
        /// Reports are grouped into drop-down buttons by their Grupo.
        /// </summary>
        private void LoadRelatorioContexto()
        {
            // GetReportsByLocal is compared to null before being called, so with no lookup
            // assigned no tab is added.
            if (ReportsBusiness.GetReportsByLocal == null) return;

            // Reports are looked up by the runtime type name, so a subclass would get the reports
            // registered under its own name.
            IList<IRelatorioContexto> relatorios = ReportsBusiness.GetReportsByLocal(GetType().Name);

            // With an empty list the method returns before adding the tab, so no empty Relatorios
            // tab appears.
            if (relatorios.Count <= 0) return;
            
            string grupoanterior = "";
            ToolStripDropDownButton tb = null;
            
            // Chamar o metodo que cria o TAB com este nome
            tabRelatorios = Ribbon.AddTab(MioResources.Relatorios, null);
            
            // go trough each to pick the groupNames and buttonNames
            foreach (var relatorioContexto in relatorios)
            {
                // A new drop-down is created only when Grupo differs from the previous report's,
                // so grouping depends on list order. For example, groups A, A, B, A give three
                // drop-downs (A, B, A). A first report whose Grupo is "" matches the initial
                // value, so tb stays null and that report's command gets no drop-down.
                if (relatorioContexto.Grupo != grupoanterior) 
                    tb = tabRelatorios.AddDropDownButton(relatorioContexto.Grupo, Resources.relatorio, QuabeLor.Forms.Ribbon.ButtonSize.Medium);
                
                grupoanterior = relatorioContexto.Grupo;
                
                // The lambda captures these locals. cloItem holds the Item as it was when the
                // ribbon was built, and that record is what the report is shown for.
                var clos = relatorioContexto;
                var cloItem = Item;
                // Each command is identified as "Relatorio_" plus the report number. It returns
                // true after showing the report and has ItemCommand set to false.
                tabRelatorios.AddCommand<Utilizador>(relatorioContexto.NomeRelatorio, Resources.icon_relatorio, p =>
                {
                    ReportsBusiness.ShowRelatorio(clos, cloItem);
                    return true;
                }, "Relatorio_" + relatorioContexto.Numero, QuabeLor.Forms.Ribbon.ButtonSize.Large, tb).ItemCommand = (false);
            }            
        }

        #region Hiding per configuration parameters

        /// <summary>
        /// Removes ten tabs from the tab control at once. Any of these tabs that a caller wants
        /// shown must be added back after this runs.
        /// </summary>
        private void HideTabs()
        {
            Tabs.TabPages.Remove(tabAcessos);
            Tabs.TabPages.Remove(tabCliente);
            Tabs.TabPages.Remove(tabConfiguracoes);
            Tabs.TabPages.Remove(tabEncomendas);
            Tabs.TabPages.Remove(tabFaturacao);
            Tabs.TabPages.Remove(tabGruposTurmas);
            Tabs.TabPages.Remove(tabMultibanco);
            Tabs.TabPages.Remove(tabBiometria);
            Tabs.TabPages.Remove(tabPasse);
            Tabs.TabPages.Remove(tabRestricoes);

        }

        #endregion

        #region Properties

        /// <summary>
        /// Narrows the base viewer's item with an "as" cast, so it yields null if the base item is
        /// not a Utilizador. The setter stores the value on the base.
        /// </summary>
        public Utilizador Item
        {
            get { return base.Item as Utilizador; }
            set { base.Item = value; }
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// The validation returns come before any write. The plan renames and photo storage happen
        /// before base.Save, so they stay stored even if base.Save fails. The group link, custom
        /// record and logs are written only after a successful base save.
        /// </summary>
        public override Result Save()
        {
            // Loads the stored versions of the user, its filiation and its custom record before
            // anything is written. After saving they serve as the "before" state for change
            // logging. Item.Filiacao and Item.Custom must be non-null.
            var utilizadorLogEspecial = Utilizador.GetByID(Item.ID);
            var utilizadorFiliacaoLogEspecial = UtilizadorFiliacao.GetByID(Item.Filiacao.ID);
            var utilizadorCustomLogEspecial = CustomUtilizador.Select(Sige3AppBase.Database, Item.Custom.ID);

            // Triggers validation on the child controls before the field checks below.
            ValidateChildren();

            // Users of type Outros skip every field check below.
            if (!Item.IsTipo(UtilizadorTipos.Outros))
            {



                // Only when certification is mandatory and VerificaBloqueados is off, NIF, postal
                // code and locality are each required. The first empty one returns its error.
                if (Sige3AppBase.CertificacaoObrigatoria && !QuabeLor.Applications.MioApplicationBase.Instance.VerificaBloqueados && Validacao.EVazio(Item.NContribuinte))
                    return Result.Error(MioResources.TemPreencherNumContribuinte);
                if (Sige3AppBase.CertificacaoObrigatoria && !QuabeLor.Applications.MioApplicationBase.Instance.VerificaBloqueados && Validacao.EVazio(Item.CodigoPostal))
                    return Result.Error(MioResources.TemPreencherCampo + " " + MioResources.CodigoPostal);
                if (Sige3AppBase.CertificacaoObrigatoria && !QuabeLor.Applications.MioApplicationBase.Instance.VerificaBloqueados && Validacao.EVazio(Item.Localidade))
                    return Result.Error(MioResources.TemPreencherCampo + " " + MioResources.Localidade);
                // The address is required whenever VerificaBloqueados is off and the licence is
                // not foreign, whether or not certification is mandatory.
                if (!QuabeLor.Applications.MioApplicationBase.Instance.VerificaBloqueados && Validacao.EVazio(Item.Morada) && !Licenca.IsEstrangeiro)
                    return Result.Error(MioResources.TemPreencherMorada);

                // The accounting parameters are cast to the Sige3 type to read ValidaNIF. When it
                // is on, an invalid NIF blocks the save.
                if (((QuabeLor.Business.Sige3ContabilidadeParameters)MioApplication.SIGE.Params.Contabilidade).ValidaNIF && !Validacao.IsValidNIF(Item.NContribuinte))
                    return Result.Error(MioResources.NumContribuinteEInválido);

                // A negative comparison result between birth date and registration date returns
                // the error that the birth date cannot be later than the creation date. The next
                // check does the same against the current date.
                if (MioCompare.Dates(Item.DataNascimento, Item.DataIncricao) < 0)
                    return Result.Error(MioResources.DataNascimentoNaoPodeSerSuperiorADataCriacao);
                if (MioCompare.Dates(Item.DataNascimento, Sige3AppBase.Now) < 0)
                    return Result.Error(MioResources.DataNascimentoNaoPodeSerSuperiorADataHoje);
            }
            // Account plans carry the user's name, so a rename is pushed to every account that has
            // a plan.
            if (Item.Nome != OriginalName)
            {
                foreach (UtilizadorConta itm in Item.ContaList)
                {
                    // Accounts without a plan have nothing to rename.
                    if (itm.Plano == null) continue;

                    // The plan name is the user name plus a suffix for the account type. For
                    // example, "Ana Silva" with an SMS account becomes "Ana Silva - " followed by
                    // the SMS resource text. Types not listed get the plain name.
                    switch (itm.Tipo)
                    {
                        case ContaTipos.VisitasEstudo:
                            itm.Plano.Nome = Item.Nome + " - " + MioResources.VisitaEstudo;
                            break;
                        case ContaTipos.Subsidiada:
                            itm.Plano.Nome = Item.Nome + " - " + MioResources.Subsidiada;
                            break;
                        case ContaTipos.Encomendas:
                            itm.Plano.Nome = Item.Nome + " - " + MioResources.Encomendas;
                            break;
                        case ContaTipos.SMS:
                            itm.Plano.Nome = Item.Nome + " - " + MioResources.SMS;
                            break;
                        case ContaTipos.AutoConsumo:
                            itm.Plano.Nome = Item.Nome + " - " + MioResources.AutoConsumo;
                            break;
                        case ContaTipos.Suplementos:
                            itm.Plano.Nome = Item.Nome + " - " + MioResources.Suplementos;
                            break;
                        default:
                            itm.Plano.Nome = Item.Nome;
                            break;
                    }

                    // Each plan is written immediately, one at a time, before the user itself is
                    // saved.
                    itm.Plano.Update();
                }
            }
            // The photo is stored only when the image control reports a change.
            if (imgFoto.HaveChanges)
            {
                // Reuses the user's existing image record or creates a new one. The image is named
                // after the process number and typed as a user image.
                var encomendaImagem = Item.Imagem == null ? new Business.Images.Imagem(Sige3AppBase.Database) : Item.Imagem;
                encomendaImagem.Image = imgFoto.Image as Bitmap;
                encomendaImagem.Nome = Item.Processo.ToString();
                encomendaImagem.Tipo = QuabeLor.Types.Enums2.ImageTipos.Utilizador;
                // An ID of 0 means the image has not been stored yet, so it is inserted; otherwise
                // it is updated.
                if (encomendaImagem.ID == 0)
                    encomendaImagem.Insert();
                else
                    encomendaImagem.Update();
                // Assigned before base.Save so the user record references the stored image.
                Item.Imagem = encomendaImagem;
            }

            var result = base.Save();
            if (result.Ok)
            {
                // Links the user to its default group only when no such link exists, so repeated
                // saves do not add duplicates.
                if (Item.GruposDefault != null)
                {
                    var grupo = UtilizadorGruposList.GetByUtilizadorGrupo(Item.ID, Item.GruposDefault);
                    if (grupo == null)
                    {
                        var ugrupo = new UtilizadorGrupos(Item.Database);
                        ugrupo.refUtilizador = Item.UtilizadorID;
                        ugrupo.refUtilizadorGrupo = Item.GruposDefault.UtilizadorGrupoID;
                        ugrupo.Insert();
                    }
                }
                // After the base save the user has its ID. A custom record still at refUtilizador
                // 0 is linked to it, and its NIF is copied from the user on every successful save.
                if (Item.Custom.refUtilizador == 0) Item.Custom.refUtilizador = Item.ID;
                Item.Custom.nif = Item.NContribuinte;
                Item.Custom.UpdateOrInsert();
            }
            // Each log call pairs a pre-save snapshot with the current object.
            if (result.Ok)
            {
                RegistoAcessoInformacaoHelper.LogCreateOrUpdate(utilizadorLogEspecial, Item);
                RegistoAcessoInformacaoHelper.LogCreateOrUpdate(utilizadorFiliacaoLogEspecial, Item.Filiacao);
                RegistoAcessoInformacaoHelper.LogCreateOrUpdate(utilizadorCustomLogEspecial, Item.Custom);
            }
            // Returns the base save result, or the first validation error from above.
            return result;
        }

        #endregion

    }
}
