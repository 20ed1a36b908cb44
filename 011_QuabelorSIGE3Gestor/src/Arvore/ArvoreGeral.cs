/*
 * Builds the main navigation tree of the manager: each node pairs a label and icon with a list
 * viewer type and the query or predicate that fills it. MakeTree loads the shared lookup lists
 * (years, cycles, regimes, classes, establishments, cards, access locations) into fields, then
 * InitTree adds the root sections in a fixed order on the UI thread. Every node goes through the
 * Add overloads, which check the View permission first and return null when it is disabled;
 * callers test that null to skip whole subtrees. The user and card sections nest group, regime,
 * cycle, year and class nodes from the cached lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Applications;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.RegimeEnsinos;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.SIGE3.Gestor.Actividades;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Utils;
using QuabeLor.SIGE3.Gestor.Cartoes;
using QuabeLor.SIGE3.Gestor.Config.Operadores;
using QuabeLor.SIGE3.Gestor.Disciplinas;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.SIGE3.Gestor.Salas;
using QuabeLor.SIGE3.Gestor.Terceiros;
using QuabeLor.SIGE3.Gestor.Turmas;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using SecurityNS;
namespace QuabeLor.SIGE3.Gestor.Arvore {
	using Resources = QuabeLor.Resources.Properties.Resources;
	using MioApplication = QuabeLor.Business.MioApplication;

	/// <summary>
	/// Tree view whose sections are built from the cached lists below; MakeTree must run before
	/// InitTree or the Add methods that read these fields.
	/// </summary>
	public class ArvoreGeral : CTreeView {
		/// <summary>
		/// Lookup lists cached by MakeTree and read by the Add methods while the tree is built;
		/// they stay null until MakeTree has run.
		/// </summary>
		TurmaList turmas = null;
		AnoList anos = null;
		TurmaCicloList ciclos = null;
		RegimeEnsinoList regimes = null;
		List<Utilizador> utilizadores = null;
		List<Produto> produtos = null;
		CartaoList cartoes = null;
		EstablecimentoList establecimentos = null;
		AcessoLocalList locais = null;
		Icon _iconDashboard = Resources.Dashboard_icone_Gestor_01;
		Icon iconOperador = Resources.icon_operador;
		Icon iconDisciplina = Resources.disciplina;
		Icon iconActividade = Properties.Resources.actividade;
		Icon iconlocais = Properties.Resources.seguranca;
		Icon iconLocal = Resources.pontos;
		Icon iconPonto = Resources.placas;
		Icon iconClientes = Resources.Clientes;
		Icon iconFornecedores = Resources.Fornecedores;
		Icon iconSalas = Resources.Salas;
		Icon iconProduto = Resources.produto;
		Icon iconTurma = Resources.turma;
		Icon iconCartaoRF = Resources.CartaoRF;
		Icon iconAluno = Resources.aluno;
		Icon iconProfessor = Resources.Professores;
		Icon iconFuncionario = Resources.funcionario;
		Icon iconGrupo = Resources.Grupo;
		Icon iconEntidade = Resources.entidade;
		Icon iconAno = Resources.anos;
		Icon iconUtilizadores = Resources.Utilizadores;
		Icon iconTurmaGrupos = Resources.turmas_grupos;
		/// <summary>
		/// Starts as NotInited; LoadInfo is the only code here that changes it.
		/// </summary>
		State State = State.NotInited;
		private IContainer components = null;
		private delegate void OnTree();
		/// <summary>
		/// Static, so it holds the last node selected in any instance of this tree, not one per
		/// instance.
		/// </summary>
		public static TreeNode GlobalSelectedNode { get; set; }
		public ArvoreGeral() {
			InitializeComponent();
		}

		/// <summary>
		/// Only this constructor wires AfterSelect, so GlobalSelectedNode tracks selections only
		/// for trees built through it.
		/// </summary>
		public ArvoreGeral(IContainer container) {
			container.Add(this);

			InitializeComponent();
			AfterSelect += new TreeViewEventHandler(ArvoreGeral_AfterSelect);
		}

		void ArvoreGeral_AfterSelect(object sender, TreeViewEventArgs e) {
			GlobalSelectedNode = e.Node;
		}

		/// <summary>
		/// Reloads every cached list and then rebuilds the nodes; with clearOld false the new nodes
		/// are added next to the existing ones.
		/// </summary>
		public void MakeTree(bool clearOld = true) {
			// Clearing goes through SafeInvoke because MakeTree may be called from a thread other
			// than the one that owns the control.
			if(clearOld) CTreeView.SafeInvoke(this, () => Nodes.Clear());
			anos = AnoList.GetAll();
			ciclos = TurmaCicloList.GetAll();
			regimes = RegimeEnsinoList.GetAll();
			turmas = TurmaList.GetAll();
			establecimentos = EstablecimentoList.GetAll();
			cartoes = CartaoList.GetAll();
			locais = AcessoLocalList.GetAll();
			locais.Sort(p => p.DisplayName);
			// The data is still loaded in design mode, but no nodes are built.
			if(MioEnv.InDesignMode)
				return;
			// InitTree creates nodes, so it is marshalled to the control's thread when the caller
			// is on another one.
			if(InvokeRequired)
				Invoke(new OnTree(InitTree));
			else
				InitTree();
		}

		/// <summary>
		/// Adds the root sections in this order; each one needs its View permission, so a user may
		/// see only some of them.
		/// </summary>
		internal void InitTree() {
			Add<lvOperadores>(null, MioResources.Operadores, iconOperador, OperadorList.GetAllRemoveMaster, Securities.Sistema.ConfiguracaoSistema.SegurancaOperador, null);
			AddUtilizadores();
			AddCartoes();
			AddLocais();
			AddTurmas();
			AddTerceiros();
			AddProdutos();
			AddSalas();

			Add<lvDisciplinas>(null, MioResources.Disciplinas, iconDisciplina, DisciplinaList.GetAll, Securities.NotasFaltasHorarios.Disciplinas, null);
			Add<QuabeLor.SIGE3.Gestor.Actividades.lvActividadeTurmaArvore>(null, MioResources.Atividades, iconActividade, ActividadeTurmaList.GetAll, Securities.Utilizadores.Actividades.Actividade, null);
		}
		/// <summary>
		/// Adds a root Dashboard node that hosts an existing form instance in the given tabs; node
		/// is set inside the SafeInvoke delegate and returned afterwards.
		/// </summary>
		public TreeNode AddDashboard(CTabControl tabs, Form instance) {
			TreeNode node = null;
			CTreeView.SafeInvoke(this, () => {
				node = base.AddForm(null, "Dashboard", _iconDashboard, instance, tabs);
			});
			return node;
		}
		/// <summary>
		/// Permissions by location: a root listing every user, one child per access location and
		/// one grandchild per access point of that location.
		/// </summary>
		void AddLocais() {
			if(locais.Count == 0) return;
			// If this root is denied, the return below also skips every location and point node.
			TreeNode node1 = Add<lvUtilizadores>(null, MioResources.PermissoesParaLocais, iconlocais, () => UtilizadorInfoList.GetAllAll(true), Securities.Sistema.ConfiguracaoSistema.PermissoesParaLocais, "Biometria");
			if(node1 == null) return;
			// A location node asks GetByLocal with point 0, and each point node passes its own
			// point ID alongside the location ID.
			foreach(AcessoLocal local in locais) {
				TreeNode node = Add<lvUtilizadores>(node1, local.Nome, iconLocal, () => UtilizadorInfoList.GetByLocal(local.ID, 0, true), Securities.Sistema.ConfiguracaoSistema.PermissoesParaLocais, "Biometria");
				foreach(AcessoPonto ponto in local.AcessoPontos) {
					Add<lvUtilizadores>(node, ponto.Nome, iconPonto, () => UtilizadorInfoList.GetByLocal(local.ID, ponto.ID, true), Securities.Sistema.ConfiguracaoSistema.PermissoesParaLocais, "Biometria");
				}
			}
		}
		void AddTerceiros() {
			Add<lvTerceiro>(null, MioResources.Clientes, iconClientes, TerceiroList.GetClientes, Securities.Financeiro.TerceirosClientes, null);
			Add<lvTerceiroFornecedor>(null, MioResources.Fornecedores, iconFornecedores, TerceiroFornecedorList.GetFornecedores, Securities.Financeiro.TerceirosFornecedores, null);
			Add<lvTerceiro>(null, MioResources.ClientesInactivos, iconClientes, TerceiroList.GetClientesInactivos, Securities.Financeiro.TerceirosClientes, null);
		}
		/// <summary>
		/// Rooms section: a root with every room and one child per room block, filtered by a
		/// predicate instead of a new query.
		/// </summary>
		void AddSalas() {
			TreeNode node = Add<lvSalas>(null, MioResources.Salas, iconSalas, SalaList.GetAll, Securities.Sistema.ConfiguracaoSistema.Salas, null);
			if(node == null) return;
			SalaBlocoList blocos = SalaBlocoList.GetAll();
			// Lists with zero or one element need no sort; otherwise blocks are ordered by name.
			if(blocos.Count > 1)
				blocos.Sort((a, b) => a.Nome.CompareTo(b.Nome));
			foreach(SalaBloco b in blocos) {
				// Each lambda captures this per-iteration copy, so every block node filters on its
				// own block ID.
				var bloco = b;//local variable for check after var b has changed
				Add<lvSalas, Sala>(node, bloco.Nome, iconSalas, p => p.refSalaBloco == bloco.ID, Securities.Sistema.ConfiguracaoSistema.Salas, bloco);
			}
		}
		/// <summary>
		/// Products section: all products, one child per product group, then a separate root for
		/// inactive products.
		/// </summary>
		void AddProdutos() {
			TreeNode node = Add<lvProdutos>(null, MioResources.Produtos, iconProduto, ProdutoInfoList.GetAll, Securities.ComprasVendasCarregamentos.Produtos.Produto, null);
			if(node == null) return;
			ProdutoGrupoList grupos = ProdutoGrupoList.SelectAll(Sige3AppBase.Database);
			if(grupos.Count > 1)
				grupos.Sort((a, b) => a.Nome.CompareTo(b.Nome));
			foreach(ProdutoGrupo g in grupos) {
				var grupo = g;
				Add<lvProdutos>(node, grupo.Nome, iconProduto, () => ProdutoInfoList.GetByGrupo(grupo.ID), Securities.ComprasVendasCarregamentos.Produtos.Produto, grupo);
			}
			// Added only when the products root was allowed, since the early return above skips
			// it; both roots use the same permission.
			TreeNode node2 = Add<lvProdutos>(null, MioResources.ProdutosInactivos, iconProduto, ProdutoInfoList.GetAllInactivos, Securities.ComprasVendasCarregamentos.Produtos.Produto, null);
		}

		/// <summary>
		/// Adds a node whose list comes from calling Method; returns null without adding anything
		/// when the View permission for action is disabled.
		/// </summary>
		public TreeNode Add<T>(TreeNode parent, string name, Icon icon, Func<IList> Method, QuabeLor.Security.IProfileAction action, object NodeParentObject)
			where T : IListViewer, new() {
			if(!MioApplicationBase.Instance.CheckSecurity(ActionType.View, action.ActionName).IsDisabled)
				return base.Add<T>(parent, name, icon, Method, action.ActionName, NodeParentObject);
			return null;
		}

		/// <summary>
		/// Same permission gate, but the node filters items of type ItemT with a predicate instead
		/// of running its own query.
		/// </summary>
		public TreeNode Add<T, ItemT>(TreeNode parent, string name, Icon icon, Predicate<ItemT> Method, QuabeLor.Security.IProfileAction action, object NodeParentObject)
			where T : IListViewer, new() {
			if(!MioApplicationBase.Instance.CheckSecurity(ActionType.View, action.ActionName).IsDisabled)
				return base.Add<T, ItemT>(parent, name, icon, Method, action.ActionName, NodeParentObject);
			return null;
		}

		/// <summary>
		/// Predicate variant that also passes a tab name and a filter object through to the base
		/// class.
		/// </summary>
		public TreeNode Add<T, ItemT>(TreeNode parent, string name, Icon icon, Predicate<ItemT> Method, QuabeLor.Security.IProfileAction action, string tabname, object Filtro, object NodeParentObject)
			where T : IListViewer, new() {
			if(!MioApplicationBase.Instance.CheckSecurity(ActionType.View, action.ActionName).IsDisabled)
				return base.Add<T, ItemT>(parent, name, icon, Method, action.ActionName, tabname, Filtro, NodeParentObject);
			return null;
		}
		public TreeNode Add<T, ItemT>(TreeNode parent, string name, Icon icon, Predicate<ItemT> Method, QuabeLor.Security.IProfileAction action, string tabname, object NodeParentObject)
		  where T : IListViewer, new() {
			if(!MioApplicationBase.Instance.CheckSecurity(ActionType.View, action.ActionName).IsDisabled)
				return base.Add<T, ItemT>(parent, name, icon, Method, action.ActionName, tabname, NodeParentObject);
			return null;
		}

		/// <summary>
		/// Classes section. With more than one establishment each gets its own node; with one,
		/// regimes hang directly under the root. Under each regime come the cycles that have
		/// classes, and under each cycle one node per school year.
		/// </summary>
		void AddTurmas() {
			TreeNode node = Add<lvTurmas>(null, MioResources.Turmas, iconTurma, TurmaList.GetAll, Securities.Utilizadores.Turma, null);
			if(node == null) return;
			// Sorting changes the shared fields in place; AddUtilizadores and AddCartoes run
			// earlier in InitTree, so they see the lists in the order GetAll returned them.
			if(establecimentos.Count > 1)
				establecimentos.Sort((a, b) => a.Nome.CompareTo(b.Nome));
			foreach(Establecimento e in establecimentos) {
				var entidade = e;
				TreeNode innerNode = null;
				// Example: with two establishments, each gets a node filtered by
				// refEstablecimento; with one, innerNode is the root itself and no extra level
				// appears.
				if(establecimentos.Count > 1) {
					innerNode = Add<lvTurmas, Turma>(node, entidade.Nome, iconEntidade, p => p.refEstablecimento == entidade.ID, Securities.Utilizadores.Turma, e);
				}
				else
					innerNode = node;
				// This sort runs again for every establishment; after the first pass the list is
				// already in order.
				if(regimes.Count > 1)
					regimes.Sort((a, b) => a.Nome.CompareTo(b.Nome));
				foreach(RegimeEnsino r in regimes) {
					var regime = r;
					TreeNode regimenode = Add<lvTurmas, Turma>(innerNode, regime.Nome, iconUtilizadores, p => p.refRegime == regime.ID, Securities.Utilizadores.Turma, r);
					if(ciclos.Count > 1)
						ciclos.Sort((a, b) => a.Nome.CompareTo(b.Nome));
					foreach(TurmaCiclo tc in ciclos) {
						var ciclo = tc;
						Dictionary<long, TreeNode> years = new Dictionary<long, TreeNode>();//Isto para evitar mais de uma turma no mesmo ano/ciclo/regime
						// Only cycles that have at least one class for this establishment and
						// regime get a node.
						TurmaList ciclonode = TurmaList.GetByCicloRegime(entidade, ciclo, regime);
						if(ciclonode.Count > 0) {
							TreeNode cn = Add<lvTurmas, Turma>(regimenode, ciclo.Nome, iconTurmaGrupos, p => p.refCiclo == ciclo.ID, Securities.Utilizadores.Turma, tc);
							// Classes are ordered by AnoValor, so the year nodes below are created
							// in ascending year order.
							if(ciclonode.Count > 1)
								ciclonode.Sort((a, b) => a.AnoValor.CompareTo(b.AnoValor));
							foreach(Turma turma in ciclonode) {
								TreeNode yearnode;
								// Year nodes are keyed by refAno, so classes 7A, 7B and 8A (years
								// 7, 7, 8) give two year nodes. No node is added per class here.
								if(!years.TryGetValue(turma.refAno, out yearnode)) {
									yearnode = Add<lvTurmas, Turma>(cn, turma.AnoNome, iconAno, p => p.refAno == turma.refAno, Securities.Utilizadores.Turma, turma);
									years.Add(turma.refAno, yearnode);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Cards section, built like the users section: an optional node per establishment, a
		/// free-cards node, one node per user group, and for student groups the regime, cycle, year
		/// and class levels.
		/// </summary>
		void AddCartoes() {
			TreeNode node = Add<lvCartoes>(null, MioResources.Cartoes, iconCartaoRF, () => CartaoInfoList.GetByGrupoTurma(0), Securities.Utilizadores.Cartoes.Cartao, null);
			if(node == null) return;
			foreach(Establecimento e in establecimentos) {
				var entidade = e;
				long EntidadeID = e.ID;
				// In single-establishment mode the card queries use establishment 0, and the break
				// at the end of the loop stops after the first establishment.
				if(MioApplication.Params.MultiEstabelecimentoUnico) EntidadeID = 0;

				TreeNode en = null;
				// The establishment level appears only when there are several establishments and
				// single-establishment mode is off; otherwise groups attach to the root.
				if(establecimentos.Count > 1 && !MioApplication.Params.MultiEstabelecimentoUnico) {
					en = Add<lvCartoes>(node, entidade.Nome, iconEntidade, () => CartaoInfoList.GetByGrupoTurma(0, 0, EntidadeID), Securities.Utilizadores.Cartoes.Cartao, e);
				}
				else
					en = node;
				// The last argument, true, selects the free-cards variant of the query;
				// AddRegimesCartoes uses the same flag for its own free-cards node.
				Add<lvCartoes>(en, MioResources.Livres, iconAluno, () => CartaoInfoList.GetByGrupoTurma(0, 0, EntidadeID, 0, 0, 0, false, true), Securities.Utilizadores.Cartoes.Cartao, e);

				// The groups are fetched again on every pass of the establishment loop.
				UtilizadorGrupoList grupos = UtilizadorGrupoList.GetAll();
				for(int i = 0; i < grupos.Count; i++) {
					var grupo = grupos[i];
					Icon icon = grupo.GetIcon();
					// Only student-type groups get the regime, cycle, year and class subtree;
					// other groups are a single node.
					if(grupos[i].Tipo == QuabeLor.Types.Enums2.UtilizadorGrupoTipos.Aluno) {
						TreeNode cn = Add<lvCartoes>(en, grupo.Nome, icon, () => CartaoInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID), Securities.Utilizadores.Cartoes.Cartao, grupo);
						// AddRegimesCartoes filters by e.ID itself, not by the EntidadeID that may
						// have been set to 0 above.
						if(cn != null)
							AddRegimesCartoes(cn, e, grupo);
					}
					else {
						Add<lvCartoes>(en, grupo.Nome, icon, () => CartaoInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID), Securities.Utilizadores.Cartoes.Cartao, grupo);
					}
				}
				// In single-establishment mode only the first establishment is handled.
				if(MioApplication.Params.MultiEstabelecimentoUnico) break;
			}
		}

		/// <summary>
		/// Users section. When the school year is shown, a root named after the year holds
		/// establishments and groups, with the full subtree for student groups. Then comes either
		/// one root per establishment or an all-users root with group children, and finally
		/// inactive users.
		/// </summary>
		void AddUtilizadores() {
			TreeNode node = null;
			UtilizadorGrupoList grupos = UtilizadorGrupoList.GetAll();
			grupos.SortByNome();
			TreeNode node1;
			Icon icondependente = Resources.Dependentes;
			// When the school year is hidden, this whole per-year tree is skipped, and only the
			// no-biometrics node may be added at root level.
			if(!MioApplication.Params.EscondeAnoLectivo) {
				node1 = Add<lvUtilizadores>(null, MioResources.Utilizadores + " " + Sige3AppBase.AnoLectivo.Nome, iconUtilizadores, () => UtilizadorInfoList.GetByGrupoTurma(0), Securities.Utilizadores.Utilizador, null);
				// A denied root returns from the whole method, so the all-users and inactive-users
				// roots below are not added either.
				if(node1 == null) return;
				foreach(Establecimento e in establecimentos) {
					var entidade = e;
					TreeNode en = null;
					long EntidadeID = e.ID;
					// In single-establishment mode user queries use the computer's own
					// establishment, while AddRegimesUtilizadores sets its own ID to 0 in this
					// mode.
					if(MioApplication.Params.MultiEstabelecimentoUnico) EntidadeID = Sige3AppBase.Info.Computer.refEstablecimento;
					if(establecimentos.Count > 1 && !MioApplication.Params.MultiEstabelecimentoUnico) {
						en = Add<lvUtilizadores>(node1, entidade.Nome, iconEntidade, () => UtilizadorInfoList.GetByGrupoTurma(0, 0, EntidadeID), Securities.Utilizadores.Utilizador, e);
					}
					else
						en = node1;
					for(int i = 0; i < grupos.Count; i++) {
						// Copied into a local so each lambda keeps its own group; capturing i
						// would read its value only when the lambda later runs.
						var grupo = grupos[i];
						Icon icon = grupo.GetIcon();
						if(grupos[i].Tipo == QuabeLor.Types.Enums2.UtilizadorGrupoTipos.Aluno) {
							TreeNode cn = Add<lvUtilizadores>(en, grupo.Nome, icon, () => UtilizadorInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID), Securities.Utilizadores.Utilizador, grupo);
							// Passes the establishment object; AddRegimesUtilizadores works out
							// its own establishment ID from it.
							if(cn != null)
								AddRegimesUtilizadores(cn, entidade, grupo);
						}
						else {
							Add<lvUtilizadores>(en, grupo.Nome, icon, () => UtilizadorInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID), Securities.Utilizadores.Utilizador, grupo);
						}
					}
					#region Biometrias

					// The no-biometrics node appears only when BioUsaFPI is set, one per
					// establishment handled by this loop.
					if(MioApplication.Params.BioUsaFPI) {
						Icon iconbio = Resources.Biometria;
						Add<lvUtilizadores>(en, MioResources.SemBiometria, iconbio, () => UtilizadorInfoList.GetByUserSemBiometria(EntidadeID), Securities.Utilizadores.Utilizador, e);
					}

					#endregion
					if(MioApplication.Params.MultiEstabelecimentoUnico) {
						break;
					}
				}
			}
			else {
				// With the year hidden, the no-biometrics node is a root querying establishment 0.
				if(MioApplication.Params.BioUsaFPI) {
					Icon iconbio = Resources.Biometria;
					Add<lvUtilizadores>(null, MioResources.SemBiometria, iconbio, () => UtilizadorInfoList.GetByUserSemBiometria(0), Securities.Utilizadores.Utilizador, null);
				}
			}
			// Per-establishment roots replace the all-users root only when there are several
			// establishments, single-establishment mode is off and the year is hidden.
			if(establecimentos.Count > 1 && !MioApplication.Params.MultiEstabelecimentoUnico && MioApplication.Params.EscondeAnoLectivo) {
				foreach(Establecimento e in establecimentos) {
					TreeNode en = null;
					long EntidadeID = e.ID;
					if(MioApplication.Params.MultiEstabelecimentoUnico) EntidadeID = 0;
					en = Add<lvUtilizadores>(null, e.Nome, iconEntidade, () => UtilizadorInfoList.GetByGrupoTurma(0, 0, EntidadeID), Securities.Utilizadores.Utilizador, e);
					for(int i = 0; i < grupos.Count; i++) {
						var grupo = grupos[i];
						Icon icon = grupo.GetIcon();
						Add<lvUtilizadores>(en, grupo.Nome, icon, () => UtilizadorInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID), Securities.Utilizadores.Utilizador, false);
					}
				}
			}
			else {
				// Lists every user, and each group child queries GetByGrupo with no class or
				// establishment filter.
				node = Add<lvUtilizadores>(null, MioResources.TodososUtilizadores, icondependente, () => UtilizadorInfoList.GetAllAll(false), Securities.Utilizadores.Utilizador, false);
				for(int i = 0; i < grupos.Count; i++) {
					var grupo = grupos[i];
					Icon icon = grupo.GetIcon();
					Add<lvUtilizadores>(node, grupo.Nome, icon, () => UtilizadorInfoList.GetByGrupo(grupo.ID), Securities.Utilizadores.Utilizador, false);
				}
			}
			// The inactive-users root has its own permission, separate from the one used for the
			// other user nodes.
			node = Add<lvUtilizadores>(null, MioResources.UtilizadoresInactivos, icondependente, () => UtilizadorInfoList.GetByEstado(UtilizadorEstados.Inactivo), Securities.Utilizadores.UtilizadorInactivos, false);
		}

		/// <summary>
		/// Builds the subtree of a student group: a no-class node, then regime, cycle, year and
		/// class nodes. Every level narrows the same GetByGrupoTurma query with one more ID.
		/// </summary>
		void AddRegimesUtilizadores(TreeNode node, Establecimento entidade, UtilizadorGrupo grupo) {
			long EntidadeID = entidade.ID;
			// An ID of 0 also makes the class filter below accept every establishment.
			if(MioApplication.Params.MultiEstabelecimentoUnico) EntidadeID = 0;
			Add<lvUtilizadores>(node, MioResources.SemTurma, iconUtilizadores, () => UtilizadorInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID, 0, 0, 0, true), Securities.Utilizadores.Utilizador, entidade);
			foreach(RegimeEnsino r in regimes) {
				var regime = r;
				TreeNode regimenode = Add<lvUtilizadores>(node, regime.Nome, iconUtilizadores, () => UtilizadorInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID, regime.ID), Securities.Utilizadores.Utilizador, r);
				foreach(TurmaCiclo tc in ciclos) {
					var ciclo = tc;
					Dictionary<long, TreeNode> years = new Dictionary<long, TreeNode>();//Isto para evitar mais de uma turma no mesmo ano/ciclo/regime
					// Picks classes from the cached list; an empty result means the cycle gets no
					// node.
					List<Turma> turmasTmp = turmas.FindAll(p => (p.refEstablecimento == entidade.ID || EntidadeID == 0) && p.refCiclo == ciclo.ID && p.refRegime == regime.ID);
					// Plain string order on NomeAno, so "10A" sorts before "9A" because '1' comes
					// before '9'.
					turmasTmp.Sort((p, j) => Comparer<string>.Default.Compare(p.NomeAno, j.NomeAno));
					if(turmasTmp.Count > 0) {
						TreeNode cn = Add<lvUtilizadores>(regimenode, ciclo.Nome, iconTurmaGrupos, () => UtilizadorInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID, regime.ID, ciclo.ID), Securities.Utilizadores.Utilizador, tc);

						foreach(Turma turma in turmasTmp) {
							TreeNode yearnode;
							if(!years.TryGetValue(turma.refAno, out yearnode)) {
								yearnode = Add<lvUtilizadores>(cn, turma.AnoNome, iconAno, () => UtilizadorInfoList.GetByGrupoTurma(grupo.ID, 0, EntidadeID, regime.ID, ciclo.ID, turma.refAno), Securities.Utilizadores.Utilizador, turma);
								years.Add(turma.refAno, yearnode);
							}
							// Each class becomes a leaf under its year node, queried by class ID
							// together with regime and cycle.
							Add<lvUtilizadores>(yearnode, turma.NomeAno, iconTurmaGrupos, () => UtilizadorInfoList.GetByGrupoTurma(grupo.ID, turma.ID, EntidadeID, regime.ID, ciclo.ID), Securities.Utilizadores.Utilizador, turma);
						}
					}
				}
			}
		}

		/// <summary>
		/// These four helpers return false for a user with no class; otherwise they compare one
		/// field of that class with p.
		/// </summary>
		public bool IsInAno(Utilizador ut, long p) {
			if(ut.Turma == null) return false;
			return ut.Turma.refAno == p;
		}
		public bool IsInTurma(Utilizador ut, long p) {
			if(ut.Turma == null) return false;
			return ut.Turma.TurmaID == p;
		}
		public bool IsInCiclo(Utilizador ut, long p) {
			if(ut.Turma == null) return false;
			return ut.Turma.refCiclo == p;
		}
		public bool IsInRegime(Utilizador ut, long p) {
			if(ut.Turma == null) return false;
			return ut.Turma.refRegime == p;
		}

		/// <summary>
		/// Card version of AddRegimesUtilizadores. It always filters by entidade.ID and orders
		/// classes with NaturalComparer on DisplayName.
		/// </summary>
		void AddRegimesCartoes(TreeNode node, Establecimento entidade, UtilizadorGrupo grupo) {

			// The two leading nodes differ only in the last two flags: free cards pass (false,
			// true), cards with no class pass (true, false).
			Add<lvCartoes>(node, MioResources.Livres, iconUtilizadores, () => CartaoInfoList.GetByGrupoTurma(grupo.ID, 0, entidade.ID, 0, 0, 0, false, true), Securities.Utilizadores.Cartoes.Cartao, grupo);
			Add<lvCartoes>(node, MioResources.SemTurma, iconUtilizadores, () => CartaoInfoList.GetByGrupoTurma(grupo.ID, 0, entidade.ID, 0, 0, 0, true, false), Securities.Utilizadores.Cartoes.Cartao, grupo);
			foreach(RegimeEnsino r in regimes) {
				var regime = r;
				TreeNode regimenode = Add<lvCartoes>(node, regime.Nome, iconUtilizadores, () => CartaoInfoList.GetByGrupoTurma(grupo.ID, 0, entidade.ID, regime.ID, 0, 0, false, false), Securities.Utilizadores.Cartoes.Cartao, grupo);
				foreach(TurmaCiclo tc in ciclos) {
					var ciclo = tc;
					Dictionary<long, TreeNode> years = new Dictionary<long, TreeNode>();//Isto para evitar mais de uma turma no mesmo ano/ciclo/regime
					List<Turma> turmasTmp = turmas.FindAll(p => p.refEstablecimento == entidade.ID && p.refCiclo == ciclo.ID && p.refRegime == regime.ID);
					NaturalComparer cmp = new NaturalComparer();
					// One comparer instance is created per cycle and reused for every comparison
					// in this sort.
					turmasTmp.Sort((p, j) => cmp.Compare(p.DisplayName, j.DisplayName));
					if(turmasTmp.Count > 0) {
						TreeNode cn = Add<lvCartoes>(regimenode, ciclo.Nome, iconTurmaGrupos, () => CartaoInfoList.GetByGrupoTurma(grupo.ID, 0, entidade.ID, regime.ID, ciclo.ID, 0, false, false), Securities.Utilizadores.Cartoes.Cartao, tc);
						foreach(Turma turma in turmasTmp) {
							TreeNode yearnode;
							if(!years.TryGetValue(turma.refAno, out yearnode)) {
								yearnode = Add<lvCartoes>(cn, turma.AnoNome, iconAno, () => CartaoInfoList.GetByGrupoTurma(grupo.ID, 0, entidade.ID, regime.ID, ciclo.ID, turma.refAno, false, false), Securities.Utilizadores.Cartoes.Cartao, turma);
								years.Add(turma.refAno, yearnode);
							}
							Add<lvCartoes>(yearnode, turma.NomeAno, iconTurmaGrupos, () => CartaoInfoList.GetByGrupoTurma(grupo.ID, turma.ID, entidade.ID, regime.ID, ciclo.ID, 0, false, false), Securities.Utilizadores.Cartoes.Cartao, turma);
						}
					}
				}
			}
		}

		/// <summary>
		/// Only marks the tree as loaded; no nodes or data are touched.
		/// </summary>
		public void LoadInfo() {
			State = State.Loaded;
		}

		/// <summary>
		/// Disposes the container created in InitializeComponent before the base control is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new Container();
		}
	}
}
