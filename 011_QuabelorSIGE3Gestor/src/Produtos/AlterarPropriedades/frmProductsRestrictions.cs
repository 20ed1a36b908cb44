/*
 * Lets the user add or remove one product restriction across a batch of selected grid rows, and
 * set each product's restriction switch and default rule. The type combo picks a restriction kind,
 * and its handler shows only the label and combo pair whose Tag matches that kind. Each target
 * combo's handler runs when its selection changes or when it becomes visible. It records the kind
 * in _tipo and the chosen target's id in _tipoID. The OK handler reads those two fields for every
 * selected product: it inserts a restriction row when adding (if no row with the same kind and
 * target exists) or flags matching rows as deleted when removing, then saves the product.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.BusinessLayer;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Data.Sige3;


namespace QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades
{
  public partial class frmProductsRestrictions : FormMioBase
  {
    /// <summary>
    /// Grid rows chosen by the caller; each row's DataBoundItem must be a ProdutoInfo, since the OK
    /// handler casts it and reads its Produto.
    /// </summary>
    protected DataGridViewSelectedRowCollection Selecionados;
    /// <summary>
    /// Restriction kind applied by the OK handler; set by the type combo and by whichever target
    /// combo last reported a selection while visible.
    /// </summary>
    private ProdutoRestricaoTipos _tipo;
    /// <summary>
    /// Id of the chosen target for _tipo, written into the matching ref field; stays 0 for Ninguem
    /// and after a type change until a target combo reports its selection.
    /// </summary>
    private long _tipoID;
    /// <summary>
    /// Label and combo of every target kind, in pairs sharing one Tag string; the type handler
    /// toggles visibility over this list by comparing each Tag with the enum name.
    /// </summary>
    private List<Control> comboLableList;


    /// <summary>
    /// Binding a DataSource below raises SelectedIndexChanged while the form is not yet shown;
    /// Visible is false then, so the target handlers ignore those events.
    /// </summary>
    public frmProductsRestrictions(DataGridViewSelectedRowCollection Selecteds)
      : base()
    {
      this.InitializeComponent();
      this.Selecionados = Selecteds;
      // Replaces the icon set by InitializeComponent.
      this.Icon = QuabeLor.Resources.Resources.GetIcon("SemAcesso");

      comboLableList = new List<Control>();

      // Each Tag must spell a ProdutoRestricaoTipos member exactly, for example "Escalao" for
      // ProdutoRestricaoTipos.Escalao, or its pair is never shown.
      lblCiclo.Tag = "Ciclo";
      cbCiclo.Tag = "Ciclo";

      lblAno.Tag = "Ano";
      cbAno.Tag = "Ano";

      lblTurma.Tag = "Turma";
      cbTurma.Tag = "Turma";

      lbEscalao.Tag = "Escalao";
      cbEscalao.Tag = "Escalao";

      lbGrupo.Tag = "Grupo";
      cbGrupo.Tag = "Grupo";

      lbUtilizador.Tag = "Utilizador";
      cbUtilizador.Tag = "Utilizador";

      lbArmazem.Tag = "Armazem";
      cbArmazem.Tag = "Armazem";

      comboLableList.Add(lblCiclo);
      comboLableList.Add(cbCiclo);

      comboLableList.Add(lblAno);
      comboLableList.Add(cbAno);

      comboLableList.Add(lblTurma);
      comboLableList.Add(cbTurma);

      comboLableList.Add(lbEscalao);
      comboLableList.Add(cbEscalao);

      comboLableList.Add(lbGrupo);
      comboLableList.Add(cbGrupo);

      comboLableList.Add(lbUtilizador);
      comboLableList.Add(cbUtilizador);

      comboLableList.Add(lbArmazem);
      comboLableList.Add(cbArmazem);

      // Stacks every Label and ComboBox in the list on the user pair's position, so all target
      // pairs share one slot and only visibility decides which is seen.
      foreach (Control c in comboLableList)
      {
        if (c is Label)
        {
          c.Left = lbUtilizador.Left;
          c.Top = lbUtilizador.Top;
        }
        else if (c is ComboBox)
        {
          c.Left = cbUtilizador.Left;
          c.Top = cbUtilizador.Top;
        }
      }

      this._tipoID = 0;

      // The items are EnumItem objects; cbTipo_SelectedIndexChanged casts SelectedItem to EnumItem
      // and reads its Value.
      cbTipo.DataSource = (List<object>)EnumList.ProdutoRestricaoTipos;
      cbTipo.DisplayMember = "Nome";
      cbTipo.ValueMember = "Value";

      // ValueMember names differ per list, but the handlers read the id straight from
      // SelectedItem, not from SelectedValue.
      cbGrupo.DataSource = GetUtilizadorGrupoList();
      cbGrupo.DisplayMember = "Nome";
      cbGrupo.ValueMember = "UtilizadorGrupoID";

      cbEscalao.DataSource = GetEscalaoList();
      cbEscalao.DisplayMember = "Nome";
      cbEscalao.ValueMember = "EscalaoID";

      cbUtilizador.DataSource = GetUtilizadorList();
      cbUtilizador.DisplayMember = "Nome";
      cbUtilizador.ValueMember = "UtilizadorID";

      cbTurma.DataSource = GetTurmaList();
      cbTurma.DisplayMember = "Nome";
      cbTurma.ValueMember = "TurmaID";
      // Turma, Ano, Ciclo and Armazem get their SelectedIndexChanged handlers here; the other
      // combos have theirs wired in InitializeComponent.
      cbTurma.SelectedIndexChanged += new EventHandler(cbTurma_SelectedIndexChanged);

      cbAno.DataSource = GetAnoList();
      cbAno.DisplayMember = "Nome";
      cbAno.ValueMember = "ID";
      cbAno.SelectedIndexChanged += new EventHandler(cbAno_SelectedIndexChanged);

      cbCiclo.DataSource = GetTurmaCicloList();
      cbCiclo.DisplayMember = "Nome";
      cbCiclo.ValueMember = "ID";
      cbCiclo.SelectedIndexChanged += new EventHandler(cbCiclo_SelectedIndexChanged);

      cbArmazem.DataSource = GetArmazemList();
      cbArmazem.DisplayMember = "Nome";
      cbArmazem.ValueMember = "ID";
      cbArmazem.SelectedIndexChanged += new EventHandler(cbArmazem_SelectedIndexChanged);

      // Every combo also runs its handler when its visibility changes. For a target combo, this
      // records its current selection as soon as the type handler shows it, so the user need not
      // pick again. When the combo is hidden, the Visible check makes the handler do nothing. For
      // cbTipo, it applies the initial type when the combo is first shown.
      cbAno.VisibleChanged += new EventHandler(cbAno_SelectedIndexChanged);
      cbArmazem.VisibleChanged += new EventHandler(cbArmazem_SelectedIndexChanged);
      cbCiclo.VisibleChanged += new EventHandler(cbCiclo_SelectedIndexChanged);
      cbEscalao.VisibleChanged += new EventHandler(cbEscalao_SelectedIndexChanged);
      cbGrupo.VisibleChanged += new EventHandler(cbGrupo_SelectedIndexChanged);
      cbTipo.VisibleChanged += new EventHandler(cbTipo_SelectedIndexChanged);
      cbTurma.VisibleChanged += new EventHandler(cbTurma_SelectedIndexChanged);
      cbUtilizador.VisibleChanged += new EventHandler(cbUtilizador_SelectedIndexChanged);

      // Runs after InitializeComponent so the localized texts replace the designer texts.
      AtribuirNomes();

    }

    /// <summary>
    /// Loads all cycles and sorts them by Nome with string CompareTo, which compares by the current
    /// culture.
    /// </summary>
    private static TurmaCicloList GetTurmaCicloList()
    {
      TurmaCicloList list = TurmaCicloList.SelectAll(Sige3AppBase.Database);
      list.Sort(delegate(TurmaCiclo a, TurmaCiclo b) { return a.Nome.CompareTo(b.Nome); });
      return list;
    }
    private static AnoList GetAnoList()
    {
      AnoList list = AnoList.SelectAll(Sige3AppBase.Database);
      list.Sort(delegate(Ano a, Ano b) { return a.Nome.CompareTo(b.Nome); });
      return list;
    }
    private static TurmaList GetTurmaList()
    {
      TurmaList list = TurmaList.SelectAll(Sige3AppBase.Database);
      list.Sort(delegate(Turma a, Turma b) { return a.Nome.CompareTo(b.Nome); });
      return list;
    }
    /// <summary>
    /// Users use the list's own SortByNome instead of a comparison delegate.
    /// </summary>
    private static UtilizadorList GetUtilizadorList()
    {
      UtilizadorList list = UtilizadorList.SelectAll(Sige3AppBase.Database);
      list.SortByNome();
      return list;
    }

    private static EscalaoList GetEscalaoList()
    {
      EscalaoList list = EscalaoList.SelectAll(Sige3AppBase.Database);
      list.Sort(delegate(dbEscalao a, dbEscalao b) { return a.Nome.CompareTo(b.Nome); });
      return list;
    }
    private static UtilizadorGrupoList GetUtilizadorGrupoList()
    {
      UtilizadorGrupoList list = UtilizadorGrupoList.SelectAll(Sige3AppBase.Database);
      list.Sort(delegate(UtilizadorGrupo a, UtilizadorGrupo b) { return a.Nome.CompareTo(b.Nome); });
      return list;
    }
    /// <summary>
    /// Warehouses come from ArmazemList.GetAll rather than SelectAll on Sige3AppBase.Database, then
    /// are sorted by Nome like the others.
    /// </summary>
    private static ArmazemList GetArmazemList()
    {
      ArmazemList list = ArmazemList.GetAll();
      list.Sort(delegate(Armazem a, Armazem b) { return a.Nome.CompareTo(b.Nome); });
      return list;
    }


    /// <summary>
    /// Sets every shown text from MioResources; labels get a trailing colon, and the cycle label
    /// keeps the padding spaces of its designer text.
    /// </summary>
    private void AtribuirNomes()
    {
      lblEntityName.Text = MioResources.Produto + ":";
      botOK.Text = MioResources.Ok;
      botCancel.Text = MioResources.Cancel;            
      rbAutorizarListaTodas.Text = MioResources.AutorizarListaTodasCondicoes;
      rbNegarListaTodas.Text = MioResources.NaoAutorizarListaTodasCondicoes;
      rbAutorizarLista.Text = MioResources.AutorizarLista;
      rbNegarLista.Text = MioResources.NaoAutorizarLista;      
      chkRetricaoActive.Text = MioResources.Activar;
      rdbAdd.Text = MioResources.Adicionar;
      rdbRemove.Text = MioResources.Remover;
      lbEscalao.Text = MioResources.Escalao + ":";
      cbEscalao.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      lbGrupo.Text = MioResources.Grupo + ":";
      cbGrupo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      lbUtilizador.Text = MioResources.Utilizador + ":";
      mioLabel2.Text = MioResources.Tipo + ":";
      cbUtilizador.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      cbTipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      cbCiclo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      cbAno.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      cbTurma.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      lblCiclo.Text = MioResources.Ciclo + ":     ";
      lblAno.Text = MioResources.Ano + ":";
      lblTurma.Text = MioResources.Turma + ":";
      this.Text = MioResources.Restricoes;
    }



    /// <summary>
    /// Target handlers share one pattern: act only while the combo is visible, skip a null or
    /// mistyped selection, then store the kind and the item's id. The Visible test stops hidden
    /// combos, whose selection also changes on binding, from overwriting the choice of the shown
    /// one.
    /// </summary>
    private void cbCiclo_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbCiclo.Visible)
      {
        TurmaCiclo tmp = cbCiclo.SelectedItem as TurmaCiclo;
        if (tmp == null) return;
        _tipo = ProdutoRestricaoTipos.Ciclo;
        _tipoID = tmp.ID;
      }
    }

    private void cbAno_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbAno.Visible)
      {
        Ano tmp = cbAno.SelectedItem as Ano;
        if (tmp == null) return;
        _tipo = ProdutoRestricaoTipos.Ano;
        _tipoID = tmp.ID;
      }
    }
    private void cbArmazem_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbArmazem.Visible)
      {
        Armazem tmp = cbArmazem.SelectedItem as Armazem;
        if (tmp == null) return;
        _tipo = ProdutoRestricaoTipos.Armazem;
        _tipoID = tmp.ID;
      }
    }
    /// <summary>
    /// Turma's id comes from TurmaID, whereas Ciclo, Ano and Armazem use ID.
    /// </summary>
    private void cbTurma_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbTurma.Visible)
      {
        Turma tmp = cbTurma.SelectedItem as Turma;
        if (tmp == null) return;
        _tipo = ProdutoRestricaoTipos.Turma;
        _tipoID = tmp.TurmaID;
      }
    }

    private void cbUtilizador_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbUtilizador.Visible)
      {
        Utilizador tmp = cbUtilizador.SelectedItem as Utilizador;
        if (tmp == null) return;
        _tipo = ProdutoRestricaoTipos.Utilizador;
        _tipoID = tmp.UtilizadorID;
      }
    }

    private void cbEscalao_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbEscalao.Visible)
      {
        dbEscalao tmp = cbEscalao.SelectedItem as dbEscalao;
        if (tmp == null) return;
        _tipo = ProdutoRestricaoTipos.Escalao;
        _tipoID = tmp.EscalaoID;
      }
    }

    private void cbGrupo_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbGrupo.Visible)
      {
        UtilizadorGrupo tmp = cbGrupo.SelectedItem as UtilizadorGrupo;
        if (tmp == null) return;
        _tipo = ProdutoRestricaoTipos.Grupo;
        _tipoID = tmp.UtilizadorGrupoID;
      }
    }


    /// <summary>
    /// Applies the chosen change to each selected product in turn, with the whole loop running on
    /// the UI thread.
    /// </summary>
    private void botOK_Click(object sender, EventArgs e)
    {
      // Declared outside the loop, so it is reset to false for every product before that product's
      // scan.
      Boolean Existe = false;
      // One step per row, so the bar reaches Maximum exactly after the last product; with no rows,
      // Maximum is 0 and the loop never runs.
      Progress.Maximum = Selecionados.Count;
      Progress.Value = 0;
      // Disabled while looping because DoEvents below processes queued input, which could
      // otherwise start a second run over the same rows.
      botOK.Enabled = false;
      ProdutoRestricao r;
      foreach (DataGridViewRow Selected in Selecionados)
      {
        Produto produto = (Selected.DataBoundItem as ProdutoInfo).Produto;

        // The product's existing restriction rows; both the duplicate check and the removal work
        // over this list.
        ProdutoRestricaoList exceptions = produto.Restricoes.GetExcepcoes() as ProdutoRestricaoList;

        if (rdbAdd.Checked)
        {
          Existe = false;
          #region Verificar se está na tabela das restrições
          // A match needs the same kind and the same id in that kind's ref field; for Ninguem the
          // kind alone is enough, as it has no target. The scan stops at the first match.
          for (int i = 0; i < exceptions.Count; i++)
          {
            if (_tipo == ProdutoRestricaoTipos.Utilizador)
            {
              if (exceptions[i].refUtilizador == _tipoID && exceptions[i].Tipo == _tipo)
              {
                Existe = true;
                break;
              }
            }

            else if (_tipo == ProdutoRestricaoTipos.Grupo)
            {
              if (exceptions[i].refUtilizadorGrupo == _tipoID && exceptions[i].Tipo == _tipo)
              {
                Existe = true;
                break;
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Escalao)
            {
              if (exceptions[i].refEscalao == _tipoID && exceptions[i].Tipo == _tipo)
              {
                Existe = true;
                break;
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Ano)
            {
              if (exceptions[i].refAno == _tipoID && exceptions[i].Tipo == _tipo)
              {
                Existe = true;
                break;
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Armazem)
            {
              if (exceptions[i].refArmazem == _tipoID && exceptions[i].Tipo == _tipo)
              {
                Existe = true;
                break;
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Ciclo)
            {
              if (exceptions[i].refCiclo == _tipoID && exceptions[i].Tipo == _tipo)
              {
                Existe = true;
                break;
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Turma)
            {
              if (exceptions[i].refTurma == _tipoID && exceptions[i].Tipo == _tipo)
              {
                Existe = true;
                break;
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Ninguem)
            {
              if (exceptions[i].Tipo == _tipo)
              {
                Existe = true;
                break;
              }
            }
          }
          #endregion

          // Example: adding Escalao 7 to a product that already has an Escalao row with refEscalao
          // 7 inserts nothing; if its only Escalao row has refEscalao 5, a new row is inserted.
          if (Existe == false)
          {
            r = new ProdutoRestricao(Sige3AppBase.Database);

            // Only the ref field of the chosen kind is set; for Ninguem none is, so the row
            // carries just the product and Tipo.
            r.refProduto = produto.ProdutoID;

            if (_tipo == ProdutoRestricaoTipos.Utilizador)
              r.refUtilizador = _tipoID;
            else if (_tipo == ProdutoRestricaoTipos.Grupo)
              r.refUtilizadorGrupo = _tipoID;
            else if (_tipo == ProdutoRestricaoTipos.Escalao)
              r.refEscalao = _tipoID;
            else if (_tipo == ProdutoRestricaoTipos.Ano)
              r.refAno = _tipoID;
            else if (_tipo == ProdutoRestricaoTipos.Armazem)
              r.refArmazem = _tipoID;
            else if (_tipo == ProdutoRestricaoTipos.Ciclo)
              r.refCiclo = _tipoID;
            else if (_tipo == ProdutoRestricaoTipos.Turma)
              r.refTurma = _tipoID;
            else if (_tipo == ProdutoRestricaoTipos.ClasseUtilizador)
              r.refClasse = _tipoID;



            r.Tipo = _tipo;
            r.Insert();
          }
        }
        else
        {
          // Removal is a soft delete: each matching row is flagged Deleted and saved. The loop
          // does not break, so every duplicate match is flagged. For Ninguem and ClasseUtilizador,
          // any row of that kind matches regardless of its ref fields.
          for (int i = 0; i < exceptions.Count; i++)
          {
            if (_tipo == ProdutoRestricaoTipos.Utilizador)
            {
              if (exceptions[i].refUtilizador == _tipoID && exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Grupo)
            {
              if (exceptions[i].refUtilizadorGrupo == _tipoID && exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Escalao)
            {
              if (exceptions[i].refEscalao == _tipoID && exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Ano)
            {
              if (exceptions[i].refAno == _tipoID && exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Armazem)
            {
              if (exceptions[i].refArmazem == _tipoID && exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Ciclo)
            {
              if (exceptions[i].refCiclo == _tipoID && exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Turma)
            {
              if (exceptions[i].refTurma == _tipoID && exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.Ninguem)
            {
              if (exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
            else if (_tipo == ProdutoRestricaoTipos.ClasseUtilizador)
            {
              if (exceptions[i].Tipo == _tipo)
              {
                exceptions[i].deleted = QuabeLor.Data.Deleteds.Deleted;
                exceptions[i].Update();
              }
            }
          }
        }
        // Applied for every product in both add and remove mode, so these settings overwrite what
        // each product had. If none of the four default radio buttons is checked, RestricaoDefault
        // keeps its current value.
        produto.ResticaoActiva = chkRetricaoActive.Checked;
        if (rbAutorizarLista.Checked)
          produto.RestricaoDefault = RestricaoTipos.Autorizar;
        else if (rbAutorizarListaTodas.Checked)
          produto.RestricaoDefault = RestricaoTipos.AutorizarListaTodos;
        else if (rbNegarLista.Checked)
          produto.RestricaoDefault = RestricaoTipos.NegarLista;
        else if (rbNegarListaTodas.Checked)
          produto.RestricaoDefault = RestricaoTipos.NegarListaTodos;
        // Saves the product after its restriction rows were inserted or updated one by one; the
        // product save and the row writes are separate calls.
        produto.Update();
        Progress.Value++;
        lblCurrentEntity.Text = produto.Descricao;

        // Lets the form repaint the progress bar and product label between products.
        System.Windows.Forms.Application.DoEvents();
      }
      botOK.Enabled = true;
      // Shown once after all products, after OK is enabled again.
      MsgBox.Go(MsgTipo.Aviso, MioResources.AlteracaoConcluida, MsgBots.Ok);
    }

    /// <summary>
    /// Changes the restriction kind and shows only the target pair for it. Showing a target combo
    /// raises its VisibleChanged handler, which stores that combo's current item as _tipoID. So
    /// when the new kind has a pair, the id reset below is replaced at once.
    /// </summary>
    private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
    {
      ProdutoRestricaoTipos novoTipo = (ProdutoRestricaoTipos)((EnumItem)cbTipo.SelectedItem).Value;
      // A target chosen for another type does not carry over to the new type.
      if (novoTipo != _tipo)
        _tipoID = 0;
      _tipo = novoTipo;

      // Ninguem has no target, so its id is set to 0 even when it was already the selected kind.
      if (_tipo == ProdutoRestricaoTipos.Ninguem)
      {
        _tipoID = 0;
      }

      // Kinds with no tagged pair, such as Ninguem or ClasseUtilizador, hide every pair.
      foreach (Control c in comboLableList)
      {
        if (c.Tag.ToString() == _tipo.ToString())
          c.Visible = true;
        else
          c.Visible = false;
      }
    }




  }

}
