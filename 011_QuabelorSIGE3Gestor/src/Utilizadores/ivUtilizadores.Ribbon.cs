/*
 * Builds the "Ações" ribbon tab for the user item viewer and handles activating and deactivating
 * the shown user. InitializaCommandsRibbon clears the ribbon and picks commands from the user's
 * state, the group type, the offline terminals and fingerprint hardware present, the Unicard mode,
 * application parameters, licence and security checks. An inactive user gets only three commands;
 * any other state gets the full set of drop-downs. DesativarUtilizador and AtivarUtilizador change
 * and save Estado, toggle the disabled view, then call InitializaCommandsRibbon again so the tab
 * matches the new state.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;
using SecurityNS;

using QuabeLor.SIGE3.Gestor.Refeicoes;
using QuabeLor.SIGE3.Gestor.Adultos;
using QuabeLor.SIGE3.Gestor.Notas_e_Faltas;

using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Business;

using QuabeLor.Sige3.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Resources;

using QuabeLor.Forms.Ribbon;

using QuabeLor.SIGE3.Gestor.Cartoes;
using ICSharpCode.SharpZipLib.Zip;
using QuabeLor.Types.Enums2;
using QuabeLor.Data;


using QuabeLor.SIGE3.Gestor.Produtos;

using QuabeLor.Forms;

using QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO;
using QuabeLor.SIGE3.Gestor.Utilizadores.Pontos;
using QuabeLor.SIGE3.Gestor.CestoComprasProduto;
using Newtonsoft.Json;
using QuabeLor.SIGE3.Gestor.Actividades;
using QuabeLor.Business.Actividades;

using QuabeLor.Business.Acessos;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    using Properties = QuabeLor.Resources.Properties;
    public partial class ivUtilizadores : ItemViewer
    {

        void InitializaCommandsRibbon(UtilizadorGrupoTipos tipo)
        {
            // Clearing first lets this method run again after activation or deactivation without
            // adding a second copy of every button.
            Ribbon.Clear();

            CRibbonTab acoes = Ribbon.AddTab(Strings.MioResources.Accoes);

            // Only an item whose Estado is Inactivo gets the reduced tab: accounts, erasing
            // personal data and reactivation.
            if (Item != null && Item.Estado == UtilizadorEstados.Inactivo)
            {
                // Accounts stay reachable for inactive users, so balances can still be consulted;
                // the same command is added again in the full branch.
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Contas, Properties.Resources.ContaCorrente, Contas.lvContas.ShowByUser, ((secProfileAction)Securities.Financeiro.Contas.ContasUtilizador).ActionName, ButtonSize.Small);
                acoes.AddCommand<Utilizador>(Strings.MioResources.Apagar_dados_pessoais, Properties.Resources.limpar_renovar_inscr, OfuscarUtilizador, ((secProfileAction)Securities.Utilizadores.ApagarDadosUtilizador).ActionName, ButtonSize.Small);
                acoes.AddCommand<Utilizador>(Strings.MioResources.Ativar_utilizador, Properties.Resources.LockOpen, AtivarUtilizador, ((secProfileAction)Securities.Utilizadores.AtivarDesativarUtilizador).ActionName, ButtonSize.Small);
            }
            else
            {
                // The card drop-down is always created, while the card list inside it is added
                // only when SeeCard is true.
                ToolStripDropDownButton btCart = acoes.AddDropDownButton(Strings.MioResources.Cartao, Properties.Resources.CartaoRF, ButtonSize.Small);
            
                if (SeeCard)
                    acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Cartoes, Properties.Resources.CartaoRF, lvCartoes.ShowByUser, ((secProfileAction)Securities.Utilizadores.Cartoes.Cartao).ActionName, ButtonSize.Default, btCart);

                // The citizen-card command has its own tester, CartaoCidadaoTest, and is the only
                // command here with ItemCommand set to false.
                acoes.AddCommand<Utilizador>(Strings.MioResources.CartaoCidadao, Properties.Resources.CartaoCidadao_, CartaoCidadaoFill, CartaoCidadaoTest, ((secProfileAction)Securities.Utilizadores.Cartoes.Cartao).ActionName, ButtonSize.Default, btCart).ItemCommand = false;

                // The caption is chosen once, at build time, from HasCardRequest: with a pending
                // request it reads "Remover PedidoCartao", otherwise "PedirCartao". The returned
                // command is kept in pedircartao.
                pedircartao=acoes.AddDialogCommand<Utilizador>(Item.HasCardRequest ? ("{0} {1}".Formato(Strings.MioResources.Remover, Strings.MioResources.PedidoCartao)) : Strings.MioResources.PedirCartao, Properties.Resources.CartaoRF, PedidoCartoes, ((secProfileAction)Securities.Utilizadores.Cartoes.PedirCartao).ActionName, ButtonSize.Default, btCart);
                // Card history is guarded by the Libertar permission rather than the general card
                // permission.
                acoes.AddDialogCommand<Utilizador>(MioResources.Historico, Properties.Resources.icon_relatorio, QuabeLor.SIGE3.Gestor.Cartoes.lvCartaoHistorico.ShowByUtilizador, ((secProfileAction)Securities.Utilizadores.Cartoes.Libertar).ActionName, ButtonSize.Default, btCart);



                // btBiometria starts as null so the fingerprint block below can tell whether a
                // Biometria drop-down already exists.
                ToolStripDropDownButton btBiometria = null;
                // With offline terminals, every biometric command goes into a single Biometria
                // drop-down. Registration still also needs local fingerprint hardware.
                if (Sige3AppBase.ExistemTerminaisOffline)
                {
                    btBiometria = acoes.AddDropDownButton(Strings.MioResources.Biometria, Properties.Resources.Biometria, ButtonSize.Small);

                    if (ExisteHardwareFPI())
                        acoes.AddCommand<Utilizador>(Strings.MioResources.Registar, Properties.Resources.Biometria, RegistarBiometria, ((secProfileAction)Securities.Utilizadores.Utilizador).ActionName, ButtonSize.Default, btBiometria);

                    acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Terminais, Properties.Resources.Terminais, QuabeLor.SIGE3.Gestor.Biometria.lvUtilizadorTerminalInfo.ShowByUtilizador, ((secProfileAction)Securities.Utilizadores.Utilizador).ActionName, ButtonSize.Default, btBiometria);
                    // An empty permission name is passed for these terminal commands, unlike the
                    // registration commands, which use the Utilizador permission.
                    acoes.AddCommand<Utilizador>(Strings.MioResources.ImportarExportar_do_terminal, Properties.Resources.Biometria, ImportarExportarOffline, "", ButtonSize.Default, btBiometria);
                    acoes.AddCommand<Utilizador>(Strings.MioResources.Informacao, Properties.Resources.icon_msg_about, InformacaoOffline, "", ButtonSize.Default, btBiometria);
                    // The messages command is added only when Biostation terminals exist.
                    if (Sige3AppBase.ExistemBiostation)
                        acoes.AddCommand<Utilizador>(Strings.MioResources.Mensagem, Properties.Resources.message, ListarMensagens, "", ButtonSize.Default, btBiometria);

                    // Template swapping depends on VerificaFPI, a separate check from
                    // ExisteHardwareFPI.
                    if (VerificaFPI())
                        acoes.AddCommand<Utilizador>(Strings.MioResources.TrocarTemplates, Properties.Resources.Biometria, TrocarTemplates, "", ButtonSize.Default, btBiometria);

                    acoes.AddCommand<Utilizador>(Strings.MioResources.Registar_no_terminal, Properties.Resources.Biometria, RegistarBiometriaNoTerminal, ((secProfileAction)Securities.Utilizadores.Utilizador).ActionName, ButtonSize.Default, btBiometria);
                }
                else if (ExisteHardwareFPI())
                    acoes.AddCommand<Utilizador>(Strings.MioResources.Registar, Properties.Resources.Biometria, RegistarBiometria, ((secProfileAction)Securities.Utilizadores.Utilizador).ActionName, ButtonSize.Small);



                // Deleting biometric data is offered only when the user has stored fingerprints.
                // For example, with no offline terminals and FingerPrintNumber = 2, btBiometria is
                // still null, so a Biometria drop-down is created here holding only Apagar.
                if (Item.FingerPrintNumber > 0)
                {
                    if (btBiometria == null)
                        btBiometria = acoes.AddDropDownButton(Strings.MioResources.Biometria, Properties.Resources.Biometria, ButtonSize.Small);

                    acoes.AddCommand<Utilizador>(Strings.MioResources.Apagar, Properties.Resources.eliminar, ApagarDadosBiometricos, ((secProfileAction)Securities.Utilizadores.Utilizador).ActionName, ButtonSize.Default, btBiometria);
                }

                // Both the schedule and the subjects commands are guarded by the Horarios
                // permission.
                ToolStripDropDownButton btHorarios = acoes.AddDropDownButton(Strings.MioResources.Horario, Properties.Resources.Horario, ButtonSize.Default);
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Horario, Properties.Resources.Horario, VerHorarioUtilizador, ((secProfileAction)Securities.NotasFaltasHorarios.Horarios).ActionName, ButtonSize.Default, btHorarios);
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Disciplinas, Properties.Resources.disciplina, lvUtilizadorDisciplina.ShowByUtilizador, ((secProfileAction)Securities.NotasFaltasHorarios.Horarios).ActionName, ButtonSize.Default, btHorarios);
                

                // General accesses and rooms share the AcessosUtilizador permission; companions
                // have their own Acompanhantes permission.
                ToolStripDropDownButton btAcessos = acoes.AddDropDownButton(Strings.MioResources.Acessos, Properties.Resources.icon_acesso, ButtonSize.Default);
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Geral, Properties.Resources.icon_acesso, Utilizadores.Acessos.lvAcessos.ShowByUser, ((secProfileAction)Securities.Acessos.AcessosUtilizador).ActionName, ButtonSize.Default, btAcessos);
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Acompanhantes, Properties.Resources.LevantamentoAdultosAutorizados, QuabeLor.SIGE3.Gestor.Adultos.lvAdultosAutorizados.ShowByUser, ((secProfileAction)Securities.Acessos.Acompanhantes).ActionName, ButtonSize.Default, btAcessos);
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Salas, Properties.Resources.Salas, Utilizadores.Acessos.lvAcessosSalas.ShowByUser, ((secProfileAction)Securities.Acessos.AcessosUtilizador).ActionName, ButtonSize.Default, btAcessos);

                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Contas, Properties.Resources.ContaCorrente, Contas.lvContas.ShowByUser, ((secProfileAction)Securities.Financeiro.Contas.ContasUtilizador).ActionName, ButtonSize.Small);

                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Refeicoes, Properties.Resources.Refeicoes, Refeicoes, ((secProfileAction)Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesUtilizador).ActionName, ButtonSize.Small);

                // Activity enrolment applies only to the Aluno group type.
                if (tipo == UtilizadorGrupoTipos.Aluno)
                {
                    acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Actividades, Gestor.Properties.Resources.actividade, lvUtilizadorInscricaoActividade.ShowByUser, ((secProfileAction)Securities.Utilizadores.Actividades.ActividadesInscricao).ActionName, ButtonSize.Small);
                }



                ToolStripDropDownButton btPIN = null;

                // Outside Unicard mode, PINs are split into user and guardian entries inside a PIN
                // drop-down. In Unicard mode a single PIN button manages only the user PIN.
                if (!Sige3AppBase.Instance.IsUnicard)
                {
                    btPIN = acoes.AddDropDownButton(Strings.MioResources.PIN, Properties.Resources.icon_lock, ButtonSize.Default);
                    acoes.AddCommand<Utilizador>(Strings.MioResources.PIN_Utilizador, Properties.Resources.editar, GerirPinUser, ((secProfileAction)Securities.Utilizadores.PIN).ActionName, ButtonSize.Default, btPIN);
                    acoes.AddCommand<Utilizador>(Strings.MioResources.PIN_encarregado_educacao, Properties.Resources.editar, GerirPinEE, ((secProfileAction)Securities.Utilizadores.PIN).ActionName, ButtonSize.Default, btPIN);
                }
                else acoes.AddCommand<Utilizador>(Strings.MioResources.PIN, Properties.Resources.icon_lock, GerirPinUser, ((secProfileAction)Securities.Utilizadores.PIN).ActionName, ButtonSize.Default);

                ToolStripDropDownButton btnApoios = acoes.AddDropDownButton(Strings.MioResources.Apoios, QuabeLor.Resources.Properties.Resources.IconContaArtigosApoio, ButtonSize.Default);
                // Each support command has its own tester, ArtigosApoioTester and
                // SuplementosTester, which Ribbon.TestCommands can use to evaluate the command
                // against the item.
                acoes.AddDialogCommand<Utilizador>(MioResources.ArtigosApoio, Properties.Resources.IconContaArtigosApoio, ArtigosApoio.lvArtigosApoio.ShowByUser, ArtigosApoioTester, ((secProfileAction)Securities.ComprasVendasCarregamentos.ArtigosApoio).ActionName, ButtonSize.Default, btnApoios);
                acoes.AddDialogCommand<Utilizador>(MioResources.Suplementos, Properties.Resources.IconContaArtigosApoio, Suplementos.lvSuplementos.ShowByUser, SuplementosTester, ((secProfileAction)Securities.ComprasVendasCarregamentos.Suplemento).ActionName, ButtonSize.Default, btnApoios);

                ToolStripDropDownButton btnMais = acoes.AddDropDownButton(Strings.MioResources.Mais, Properties.Resources.CartaoRF, ButtonSize.Default);
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.CarregamentosAutomaticos, Properties.Resources.icon_contas, MoneySessions.lvMoneySessions.ShowByUser, ((secProfileAction)Securities.Financeiro.CarregamentoAutomatico).ActionName, ButtonSize.Default, btnMais);
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.PenalizacaoRefeicoes, Properties.Resources.Escaloes, QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao.lvRefeicaoPenalizacao.ShowByUser, ((secProfileAction)Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesUtilizador).ActionName, ButtonSize.Default, btnMais);
                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.ContaCorrentePontos, Properties.Resources.pontos, lvContaCorrentePontos.ShowByUser, ((secProfileAction)Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes).ActionName, ButtonSize.Default, btnMais);
                acoes.AddDialogCommand<Utilizador>(MioResources.AlteracaoDePassword, QuabeLor.Resources.Properties.Resources.icon_lock, PIN.frmGestaoPassword.Run, ((secProfileAction)Securities.Utilizadores.AlterarPassword).ActionName, ButtonSize.Default, btnMais);
                // The vector bases form is opened by a lambda that returns true, matching the bool
                // result the other AddCommand handlers return. The command has no permission name.
                acoes.AddCommand<Utilizador>(Strings.MioResources.VectorBases, Properties.Resources.icon_contas, (p) => { Vectores.frmVectorBases.Run(p); return true; }, "", ButtonSize.Default, btnMais);


                // Grades and absences go into the Mais drop-down, and only for the Aluno group
                // type.
                if (tipo == UtilizadorGrupoTipos.Aluno)
                {
                    acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Notas, Properties.Resources.notas, Notas_e_Faltas.lvNotas.ShowByUser, ((secProfileAction)Securities.NotasFaltasHorarios.Notas).ActionName, ButtonSize.Default, btnMais);
                    acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Faltas, Properties.Resources.faltas, Notas_e_Faltas.lvFaltas.ShowByUser, ((secProfileAction)Securities.NotasFaltasHorarios.Faltas).ActionName, ButtonSize.Default, btnMais);
                }

                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.CriarCliente, Properties.Resources.Clientes, CriarCliente, ClienteTester, ((secProfileAction)Securities.Financeiro.TerceirosDependentes).ActionName, ButtonSize.Default, btnMais);

                // Printing the enrolment form needs both the Aluno type and the ImprimirFicha
                // parameter. The form is built from the command's user p.
                if (tipo == UtilizadorGrupoTipos.Aluno && MioApplication.Params.ImprimirFicha)
                {
                    acoes.AddCommand<Utilizador>(Strings.MioResources.ImprimirBoletim, Properties.Resources.documento, (p) => {
                        new QuabeLor.Business.PreInscricoes.BoletimInscricao(p).Print();
                        return true;
                    }, "", ButtonSize.Default, btnMais);
                }

                // Shopping-basket commands appear only when SisteaUsaRequerAutorizacao is set.
                // Their lambdas ignore p and pass this.Item.
                if (MioApplication.Params.SisteaUsaRequerAutorizacao)
                {
                    acoes.AddCommand<Utilizador>(Strings.MioResources.ComprasAutorizadas, Properties.Resources.icon_product, (p) =>
                    {
                        frmListaCestoCompra.Run(this.Item);
                        return true;

                    }, ((secProfileAction)Securities.ComprasVendasCarregamentos.CestoCompras).ActionName, ButtonSize.Default, btnMais);

                    acoes.AddCommand<Utilizador>(Strings.MioResources.Cestodecompras, Properties.Resources.icon_product, (p) =>
                    {
                        lvCestoComprasProdutos.ShowAllByUtilizador(this.Item);
                        return true;

                    }, ((secProfileAction)Securities.ComprasVendasCarregamentos.CestoCompras).ActionName, ButtonSize.Default, btnMais);
                }                    


                acoes.AddDialogCommand<Utilizador>(Strings.MioResources.ListaDeOcorrencias, Properties.Resources.GrupoCampos, QuabeLor.SIGE3.Gestor.Ocorrencias.lvOcorrencia.ShowByUser, ((secProfileAction)Securities.Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaLista).ActionName, ButtonSize.Default, btnMais);

                // Deactivation sits in the Mais drop-down, so it is reachable only from the full
                // branch; activation is reachable only from the inactive branch.
                acoes.AddCommand<Utilizador>(Strings.MioResources.Desativar_utilizador, Properties.Resources.LockClose, DesativarUtilizador, ((secProfileAction)Securities.Utilizadores.AtivarDesativarUtilizador).ActionName, ButtonSize.Default, btnMais);

                // The time clock appears when attendance is controlled by parameter or licensed as
                // a module. The Consultar security check then skips the whole drop-down, not just
                // its commands, when the profile lacks RelogioDePonto.
                if (MioApplication.SIGE.Sistema.Params.ControlaAssiduidade || QuabeLor.Business.Licences.Licenca.CheckModuloAssiduidade())
                {
                    if (SecurityNS.Securities.CheckSecurity(ActionType.Consultar, ((secProfileAction)SecurityNS.Securities.Acessos.RelogioDePonto).ActionName).Ok)
                    {
                        ToolStripDropDownButton btnRelogioPonto = acoes.AddDropDownButton(Strings.MioResources.RelogioPonto, Properties.Resources.alt_ponto_acesso, ButtonSize.Default);
                        // The lambda only adapts frmRelogioPonto.Run to the dialog delegate; the
                        // user is passed through unchanged.
                        acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Registos, Properties.Resources.Porteiro_Entrada, (p) => frmRelogioPonto.Run(p), ((secProfileAction)Securities.Acessos.RelogioDePonto).ActionName, ButtonSize.Default, btnRelogioPonto);
                        acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Horario, Properties.Resources.Horario, lvRelogioHorario.ShowByUser, ((secProfileAction)Securities.Acessos.RelogioDePonto).ActionName, ButtonSize.Default, btnRelogioPonto);
                        acoes.AddDialogCommand<Utilizador>(Strings.MioResources.Locais, Properties.Resources.alt_ponto_acesso, lvAcessosUtilizador.ShowByUser, ((secProfileAction)Securities.Acessos.RelogioDePonto).ActionName, ButtonSize.Default, btnRelogioPonto);
                    }
                }
            }

            // Contextual reports are loaded after the commands, on both branches.
            LoadRelatorioContexto();

            //Avalia se os comandos estão visiveis sempre com o utilizador "atual"
            Ribbon.TestCommands(Item);
        }

        /// <summary>
        /// Asks for confirmation before deactivating. Declining still returns true and changes
        /// nothing.
        /// </summary>
        bool DesativarUtilizador(Utilizador t1)
        {
            if (MsgBox.Go(MsgTipo.Pergunta, MioResources.Deseja_desativar_utilizador, MsgBots.Yes | MsgBots.No) != DialogResult.Yes)
                return true;

            // The new state is saved before any card is touched, so a failure while blocking cards
            // leaves the user already inactive.
            t1.Estado = UtilizadorEstados.Inactivo;
            t1.Update();

            //Bloqueia os cartões do utilizador
            foreach (Cartao cartao in t1.CartoesActivos)
            {
                cartao.Bloquear();
            }

            // SetUserDisabled(true) runs before the ribbon is rebuilt.
            SetUserDisabled(true);

            // Rebuilding afterwards swaps the tab for the inactive layout, provided Item now
            // reports Inactivo.
            InitializaCommandsRibbon();

            return true;

        }
        /// <summary>
        /// Reactivation asks for no confirmation and unblocks none of the cards that deactivation
        /// blocked; it only restores Estado, saves, re-enables the view and rebuilds the ribbon.
        /// </summary>
        bool AtivarUtilizador(Utilizador t1)
        {
            t1.Estado = UtilizadorEstados.Activo;
            t1.Update();
            SetUserDisabled(false);

            InitializaCommandsRibbon();

            return true;

        }

        /// <summary>
        /// Opens the PIN form in Utilizador mode for t1 and always returns true. This handler
        /// serves both the "PIN_Utilizador" entry and the Unicard single PIN button.
        /// </summary>
        bool GerirPinUser(Utilizador t1)
        {
            PIN.frmGestaoPin.Run(GestaoPinTipos.Utilizador, t1);
            return true;
        }

    }
}
