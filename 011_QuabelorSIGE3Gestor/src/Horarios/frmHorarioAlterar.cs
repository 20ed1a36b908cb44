/*
 * Edits one schedule entry, either for a user or for a class, in a modal dialog. A static Run
 * method puts a copy of the entry (or a new temporary one) into the form, links it to the user or
 * class, calls Init and shows the form. Only if the dialog returns OK does it clear the deleted
 * flag and save the entry. Init binds the day, discipline and time fields to the entry and builds
 * a tree of rooms with their teachers. The room and teacher buttons open sub-dialogs on the same
 * entry and then rebuild the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.BusinessLayer;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;


namespace QuabeLor.SIGE3.Gestor.Horarios
{
	public partial class frmHorarioAlterar : QuabeLor.Forms.FormBase
	{
		/// <summary>
		/// Set by Init; GetDisciplinas uses it to choose between the user's disciplines and the
		/// class's disciplines.
		/// </summary>
		private bool								_IsUtilizador;
		/// <summary>
		/// Backing field for Horario. The getter creates it on first read; the setter stores a
		/// clone.
		/// </summary>
		private QuabeLor.Business.Utilizadores.Horarios.Horario		_horario;
		private QuabeLor.Business.Turmas.Turma		_Turma;
		private List<Tree.HorarioNodo> _nodosLista;


		public frmHorarioAlterar()
			: base()
		{
			this.InitializeComponent();

			// Strings por idioma
			this.Text = MioResources.Horario;
			this.mioGpInfo.Text = MioResources.AlterarHorario;
			this.mioLbHoraInicio.Text = MioResources.HoraInicio + ":";
			this.miolbHoraFim.Text = MioResources.HoraFim + ":";
			this.miolbDisciplina.Text = MioResources.Disciplina + ":";
			this.miolbDiaSemana.Text = MioResources.DiaDaSemana + ":";
			this.mioLabel1.Text = MioResources.Salas + "/" + MioResources.Professores;
			this.btAddProfessor.Text = MioResources.Professores;
			this.btAddSala.Text = MioResources.Salas;
			this.botCancel.Text = MioResources.Cancel;
			this.botOk.Text = MioResources.Ok;
			// Ok already closes the dialog with DialogResult.OK, so this handler can only cancel
			// the close.
			this.botOk.Click += new EventHandler(botOk_Click);
		}

		void botOk_Click(object sender, EventArgs e)
		{
			if (!this.Horario.CanUpdate())
			{
				// Setting None keeps the dialog open, so the Run methods neither reach Update nor
				// save an entry that is not valid.
				DialogResult = DialogResult.None;
				MsgBox.Go(MsgTipo.Alerta, this.Horario.ErrorMsg(), MsgBots.Ok);
			}
		}

		#region Métodos Static

		public static void RunFromUtilizador(QuabeLor.Business.Utilizadores.Horarios.Horario horario, QuabeLor.Business.Utilizadores.Utilizador ut)
		{
			frmHorarioAlterar f = new frmHorarioAlterar();

			bool novo = false;
			// With no entry given, reading f.Horario creates a fresh one through the getter, and
			// InsertTemp is then called on it.
			if (horario == null)
			{
				novo = true;
				f.Horario.InsertTemp();
			}
			else
			{
				f.Horario = horario;
			}

			// A user entry is tied only to the user; its class reference is set to 0.
			f.Horario.refTurma = 0;
			f.Horario.refUtilizador = ut.UtilizadorID;

			f.Init(true, novo);

			// Any result other than OK, such as Cancel or closing the window, discards the edits.
			// Only the copy held by the form is saved.
			if (f.ShowDialog() != DialogResult.OK)
				return;

			f.Horario.deleted = Deleteds.FALSE;
			f.Horario.Update();
		}


		public static void RunFromTurma(QuabeLor.Business.Utilizadores.Horarios.Horario horario, QuabeLor.Business.Turmas.Turma turma)
		{
			frmHorarioAlterar f = new frmHorarioAlterar();
			
			bool novo = false;
			if (horario == null)
			{
				novo = true;
				f.Horario.InsertTemp();
			}
			else
			{
				f.Horario = horario;
			}
			
			f.Horario.refTurma = turma.TurmaID;
			f.Horario.refUtilizador = 0;
			
			// Turma must be set before Init, because carregaUC asks GetDisciplinas for the class's
			// disciplines during binding.
			f.Turma = turma;
			f.Init(false, novo);

			if (f.ShowDialog() != DialogResult.OK)
				return;
			
			f.Horario.deleted = Deleteds.FALSE;
			f.Horario.Update();
		}

		#endregion Métodos Static

		#region Funções

		/// <summary>
		/// Binds the controls to properties of the current Horario. The discipline list is limited
		/// by GetDisciplinas, and the days list leaves out Sunday.
		/// </summary>
		private void carregaUC(bool Novo)
		{
			this.mioCBDiaSemana.DataBind(this.Horario, "DiaDaSemanaAsInt", EnumList.DiasSemanaSemDomingo, "Nome", "Value");
			this.mioCbDisciplinas.DataBind(this.Horario, "refDisciplina", GetDisciplinas().AsGeneric, "Nome", "DisciplinaID");

			this.miodpInicio.DataBind(this.Horario, "Inicio");
			this.miodpFim.DataBind(this.Horario, "Fim");
			
			if (Novo)
			{
				this.mioGpInfo.Text = MioResources.NovoHorario;
			}
			else
			{
				this.mioGpInfo.Text = MioResources.AlterarHorario;
			}
		}

		/// <summary>
		/// In user mode it returns the user's disciplines, or all disciplines if there is no user.
		/// In class mode it returns all disciplines when the class is missing or has ID 0.
		/// </summary>
		private QuabeLor.Business.Disciplinas.DisciplinaList GetDisciplinas()
		{
			if (_IsUtilizador)
			{
				if (this.Horario != null && this.Horario.Utilizador != null)
					return this.Horario.Utilizador.GetDisciplinas();
				else
					return QuabeLor.Business.Disciplinas.DisciplinaList.SelectAll(Sige3AppBase.Database);
			}
			else
			{
				if (this.Turma == null || this.Turma.ID == 0)
					return QuabeLor.Business.Disciplinas.DisciplinaList.SelectAll(Sige3AppBase.Database);
				else
					return this.Turma.GetDisciplinas();
			}
		}

		#endregion	Funções

		#region Propriedades

		[Browsable(false)]
		public QuabeLor.Business.Utilizadores.Horarios.Horario Horario
		{
			get { return this.GetHorario(); }
			set { this.SetHorario(value); }
		}

		private QuabeLor.Business.Utilizadores.Horarios.Horario GetHorario()
		{
			if (MioEnv.InDesignMode)
				return null;

			if (this._horario != null)
				return this._horario;

			_horario = new QuabeLor.Business.Utilizadores.Horarios.Horario(Sige3AppBase.Database);
			return this._horario;
		}

		/// <summary>
		/// The stored value is the result of Clone, so the form's edits do not touch the caller's
		/// reference. Null is stored as is, and the next get then creates a new entry.
		/// </summary>
		private void SetHorario(QuabeLor.Business.Utilizadores.Horarios.Horario value)
		{
			if (MioEnv.InDesignMode)
				return;

			this._horario = value;

			// Duplica o Objecto
			if (this._horario != null)
				this._horario = this._horario.Clone();
		}

		[Browsable(false)]
		public QuabeLor.Business.Turmas.Turma Turma
		{
			get { return this.GetTurma(); }
			set { this.SetTurma(value); }
		}

		private QuabeLor.Business.Turmas.Turma GetTurma()
		{
			if (MioEnv.InDesignMode)
				return null;

			if (this._Turma != null)
				return this._Turma;

			_Turma = new QuabeLor.Business.Turmas.Turma(Sige3AppBase.Database);

			return this._Turma;
		}

		private void SetTurma(QuabeLor.Business.Turmas.Turma value)
		{
			if (MioEnv.InDesignMode)
				return;

			this._Turma = value;

			// Duplica o Objecto
			if (this._Turma != null)
				this._Turma = this._Turma.Clone();
		}

		#endregion Propriedades

		/// <summary>
		/// The four icons get image indexes 0 to 3 in this order; InitNodes relies on index 1
		/// (stopwatch) and index 3 (placas).
		/// </summary>
		public void Init(bool Utilizador, bool Novo)
		{
			this._IsUtilizador = Utilizador;
			this.carregaUC(Novo);

			imagens_arvore.Images.Add(Resources.Resources.GetIcon(@"icon_computador"));
			imagens_arvore.Images.Add(Resources.Resources.GetIcon(@"stopwatch_run"));
			imagens_arvore.Images.Add(Resources.Resources.GetIcon(@"PlacasGrupo"));
			imagens_arvore.Images.Add(Resources.Resources.GetIcon(@"placas"));

			this.InitTree();
		}

		internal List<Tree.HorarioNodo> NodosLista
		{
			get { return this.GetNodosLista(); }
		}

		private List<Tree.HorarioNodo> GetNodosLista()
		{
			if (_nodosLista != null)
				return _nodosLista;

			this._nodosLista = new List<Tree.HorarioNodo>();
			return this._nodosLista;
		}

		public void InitTree()
		{
			this.trvPerfis.Nodes.Clear();
			// Clearing the list means the next read of NodosLista returns a new, empty list.
			this._nodosLista = null;

			#region Ícones
			trvPerfis.ImageList.Images.Add(Resources.Resources.GetIcon(@"stopwatch_run"));
			#endregion Ícones

			this.InitNodes();
			this.trvPerfis.ExpandAll();
		}

		/// <summary>
		/// A null parent adds the node at the top level of the tree; otherwise the node goes under
		/// the parent's TreeNode.
		/// </summary>
		private Tree.HorarioNodo AddNode(Tree.HorarioNodo pai, string label, object dados, int indice_imagem, int indice_imagem_selected)
		{
			Tree.HorarioNodo node = new Tree.HorarioNodo(pai, label, indice_imagem, indice_imagem_selected, dados);
			if (pai == null)
				trvPerfis.Nodes.Add(node.TreeNode);
			else
				pai.TreeNode.Nodes.Add(node.TreeNode);

			return node;
		}

		private void InitNodes()
		{
			Tree.HorarioNodo sala;
			Tree.HorarioNodo professor;

			foreach (QuabeLor.Business.Utilizadores.Horarios.HorarioSala h in this.Horario.Salas)
			{
				sala = AddNode(null, h.SalaNome, h, 3, 3);
				
				foreach (QuabeLor.Business.Utilizadores.Horarios.HorarioSalaProfessor p in h.Professores)
				{
					// Teacher nodes carry the room object h, not p. When a teacher node is
					// selected, btAddProfessor_Click still finds the HorarioSala and opens that
					// teacher's room.
					professor = AddNode(sala, p.ProfessorNome, h, 1, 1);
				}
			}
		}

		#region Botões

		/// <summary>
		/// The room dialog changes this.Horario directly. The tree is rebuilt afterwards to show
		/// the new rooms.
		/// </summary>
		private void btAddSala_Click(object sender, EventArgs e)
		{
			frmHorarioSalas.Run(this.Horario);
			this.InitTree();
		}

		private void btAddProfessor_Click(object sender, EventArgs e)
		{
			// A node must be selected, because teachers are added to a room.
			if (trvPerfis.SelectedNode == null)
			{
				MsgBox.Go(MsgTipo.Alerta, MioResources.TemDeEscolherASala + "!", MsgBots.Ok);
				this.DialogResult = DialogResult.None;
				return;
			}

			TreeNode node = this.trvPerfis.SelectedNode;

			Tree.HorarioNodo item = null;
			// The exact-type check means a Tag of any other type leaves item null, and nothing
			// happens.
			if (node.Tag != null && node.Tag.GetType() == typeof(Tree.HorarioNodo))
			{
				item = (Tree.HorarioNodo)node.Tag;
			}

			if (item != null && item.Dados != null)
			{
				// Room nodes and teacher nodes both hold a HorarioSala, so either one opens the
				// teacher dialog for that room.
				if (item.Dados.GetType() == typeof(QuabeLor.Business.Utilizadores.Horarios.HorarioSala))
				{
					QuabeLor.Business.Utilizadores.Horarios.HorarioSala sala = (QuabeLor.Business.Utilizadores.Horarios.HorarioSala)item.Dados;
					frmHorarioSalasProfessores.Run(this.Horario, sala);
				}
			
				this.InitTree();
			}
		}

		#endregion Botões

	}
}
