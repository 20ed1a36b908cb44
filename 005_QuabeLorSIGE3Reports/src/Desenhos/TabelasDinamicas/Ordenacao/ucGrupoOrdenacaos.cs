/*
 * Grid-based list of GrupoOrdenacao records, loaded either in full or for a single Grupo. Init
 * creates the list, loads the grid and registers commands 01, 02 and 03 for insert, edit and
 * delete; InitMenu adds the matching menu items plus commands 200 and 21 to move a record up or
 * down. Inserts and edits go through frmGrupoOrdenacao dialogs and update single rows, while
 * reordering and refresh reselect the list and rebind the whole grid. FilterByGrupo has to be
 * called before Init to take effect on the first load.
 */
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.Containers;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.Common;
using QuabeLor.Business.Relatorios.Grupos;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Ordenacao
{
  /// <summary>
  /// UserControl que permite Criar, Alterar, Eliminar entre outras funçoes
  /// os Objectos da classe GrupoOrdenacao
  /// </summary>
  public partial class ucGrupoOrdenacaos : ListBase
  {


    #region Members
    /// <summary>
    /// Created in Init and rebound as the grid's data source after each selection.
    /// </summary>
    private QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacaoList lista;
    #region filters
    public enum FilterType
    {
      none,
      Grupo
    }
    /// <summary>
    /// The group passed to new and edited records, as well as the filter value.
    /// </summary>
    private QuabeLor.Business.Relatorios.Grupos.Grupo FilterGrupo;

    private FilterType Filter = FilterType.none;


    #endregion

    #endregion Members

    #region Constructor's
    public ucGrupoOrdenacaos()
    {
      InitializeComponent();
    }


    #endregion
    #region Override Functions/Procedures
    /// <summary>
    /// Builds the list and loads the grid immediately, so any filter has to be set before this
    /// call.
    /// </summary>
    public override void Init(FormMioBase frm, object tag)
    {
      base.Init(frm, tag);
      /*
       * Ligar Eventos 
       */
      this.OnGridResize += new Event(ucs_OnGridResize);

      /*
       * Definição dos Objectos Lista
       */
      lista = new QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacaoList(Sige3AppBase.Database);

      // Preparar Lista
      LoadGrid();

      // Criar e associar comandos
      Form.Commands.Set("01", new EventHandlerCommand(Insert));
      // Each command gets a tester that decides whether it is available; RunTester applies them
      // once the commands are attached to this control.
      Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

      Form.Commands.Set("02", new EventHandlerCommand(Edit));
      Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));

      Form.Commands.Set("03", new EventHandlerCommand(Delete));
      Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));


      // Associar comandos
      Form.Commands.NewControl(this);
      Form.Commands.RunTester();
    }
    /// <summary>
    /// Preenche o menu superior com as operações possíveis de efeturar
    /// </summary>
    public override void InitMenu()
    {
      /*
       * Adicionar às opções de menu
       */
      Menu_Add_Item(MioResources.Novo, "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo._Insert);
      // The keys 01, 02 and 03 match the commands registered in Init.
      Menu_Add_Item(MioResources.Alterar, "02", QuabeLor.Resources.Resources.GetIcon("editar"), ItemsTipo.Alter);
      Menu_Add_Item(MioResources.Eliminar, "03", QuabeLor.Resources.Resources.GetIcon("eliminar"), ItemsTipo.Delete);

      Menu.Items.Add(new ToolStripSeparator());

      /*
       * Processos Comuns
       */
      Adiciona_Inserir();
      // Adds the move-up and move-down entries after the separator.
      Adiciona_Anular();

      OnRefresh += new Event(ucs_OnRefresh);
    }

    private void LoadGrid()
    {
      SetCursorWait(true);
      ListSelect();
      GridFormat();
      SetCursorWait(false);
    }
    /// <summary>
    /// Two columns, CampoNome and Ordem, each with a 0.5 width weight, followed by binding the
    /// current list.
    /// </summary>
    protected override void GridFormat()
    {

      DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("CampoNome", MioResources.Nome, 0.5f));
      DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Ordem", 0.5f));
      // Configurar Grelha

      SetGridColumns();
      GridAddRows();
    }

    
    /// <summary>
    /// Returns only the first selected row, or null when none is selected.
    /// </summary>
    public QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacao GetGrupoOrdenacao()
    {
      if (grid.SelectedRows.Count == 0) return null;

      return (QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacao)grid.SelectedRows[0].DataBoundItem;
    }
    #endregion

    #region Member Functions/Procedures

    /// <summary>
    /// Returns null when nothing is selected; otherwise a new list holding every selected record,
    /// as used by Delete.
    /// </summary>
    private QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacaoList GetGrupoOrdenacaoList()
    {
      if (grid.SelectedRows.Count == 0) return null;
      QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacaoList l =
        new QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacaoList(Sige3AppBase.Database);

      for (int i = 0; i < grid.SelectedRows.Count; i++)
      {
        l.Add((QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacao)grid.SelectedRows[i].DataBoundItem);
      }

      return l;
    }

    /// <summary>
    /// Seleccionar os registos a serem apresentados 
    /// </summary>
    private void ListSelect()
    {
      if (!CanView()) return;

      // Preparar Cursor
      SetCursorWait(true);


      // Group filter set means SelectByGrupo; anything else selects all records.
      switch (Filter)
      {
        case FilterType.Grupo:
          lista.SelectByGrupo(this.FilterGrupo);
          break;
        default:
          lista.SelectAll();
          break;

      }

      // Preparar Cursor
      SetCursorWait(false);
    }
    public void FilterOff()
    {
      Filter = FilterType.none;
    }

    /// <summary>
    /// A null group switches filtering off and also clears FilterGrupo.
    /// </summary>
    internal void FilterByGrupo(QuabeLor.Business.Relatorios.Grupos.Grupo f)
    {
      if (f == null)
        Filter = FilterType.none;
      else
        Filter = FilterType.Grupo;

      FilterGrupo = f;
    }

    private void InsertRow(QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacao val)
    {
      // A null value from a cancelled or refused insert adds no row.
      if (val == null) return;

      // Adicionar Linha
      grid.AddBindRow(BelongsToActualGrid, val);
    }
    private void UpdateRow(QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacao val)
    {
      if (val == null) return;

      // Alterar a informação presente na tabela
      grid.UpdateBindRow(BelongsToActualGrid, val);
    }
    private void GridAddRows()
    {
      // Rebinds the whole grid, which is how reselections become visible.
      grid.SetDataSource(lista.AsGeneric);
    }
    #endregion

    #region Events
    protected override void Insert(object sender, object tag)
    {
      // With no group filter, frmGrupoOrdenacao.Insert receives null and returns null without
      // opening, so no row is added.
      QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacao val 
        = frmGrupoOrdenacao.Insert(FilterGrupo);
      InsertRow(val);
    }
    protected override bool InsertTest()
    {
      return true;
    }
    protected override void Edit(object sender, object tag)
    {
      QuabeLor.Business.Relatorios.Grupos.GrupoOrdenacao val = GetGrupoOrdenacao();
      // Reloads the record by its ID before editing, so the dialog starts from current data.
      val.Select(val.ID);

      // On OK, val becomes the edited clone; on cancel it stays the reloaded record, and UpdateRow
      // refreshes the row either way.
      frmGrupoOrdenacao.Update(ref val, this.FilterGrupo);
      UpdateRow(val);
    }
    private bool EditTest()
    {

      // Editing needs exactly one selected row.
      if (GetGrupoOrdenacao() == null) return false;


      else if (grid.SelectedRows.Count != 1) return false;
      return true;
    }
    protected override void Delete(object sender, object tag)
    {
      // frmGrupoOrdenacao.Delete removes each selected record and returns those it could not
      // delete.
      BindDelete(
        frmGrupoOrdenacao.Delete, GetGrupoOrdenacaoList().AsGeneric);
    }
    protected override bool DeleteTest()
    {
      // Deleting needs at least one selected row.
      if (GetGrupoOrdenacao() == null) return false;

      return true;
    }
    private void ReadOnly(object sender, object tag)
    {
      frmGrupoOrdenacao.ShowReadOnly(GetGrupoOrdenacao());
    }
    protected override bool CanRead()
    {
      if (GetGrupoOrdenacao() != null && grid.SelectedRows.Count == 1 &&
        (false)) return true;
      else
        return false;
    }

    private bool CanView()
    {
      bool canView = true;

      // Errors
      if (!canView) Grid.SetErrorText();

      return canView;
    }
    #endregion

    #region Events
    /// <summary>
    /// Reselects with the current filter and rebinds the grid.
    /// </summary>
    private void ucs_OnRefresh()
    {
      // Listar todos os Objectos
      ListSelect();
      GridAddRows();
    }
    private void ucs_OnGridResize()
    {

    }
    protected void Adiciona_Inserir()
    {

      // The menu text is the caption followed by "@200", the same key registered here with
      // Commands.Set.
      Form.Commands.Set("200", new EventHandlerCommand(UP));
      string str = QuabeLor.Strings.MioResources.MoverParaCima;
      str += "@200";
      Menu.Items.Add(str, null);
    }
    protected void Adiciona_Anular()
    {

      // Same pattern as the move-up entry, using key 21.
      Form.Commands.Set("21", new EventHandlerCommand(DOWN));
      string str = MioResources.MoverParaBaixo;
      str += "@21";
      Menu.Items.Add(str, null);
    }

    protected void UP(object sender, object tag)
    {
      GrupoOrdenacao item = GetGrupoOrdenacao();
      if (item == null)
        return;

      // The grid is reloaded only when the reorder reports success, so the new order is shown.
      if (item.OrdenarParaCima())
      {
        ListSelect();
        GridAddRows();
      }
    }
    protected void DOWN(object sender, object tag)
    {
      GrupoOrdenacao item = GetGrupoOrdenacao();
      if (item == null)
        return;

      // Reloads the grid only when the move down succeeds.
      if (item.OrdenarParaBaixo())
      {
        ListSelect();
        GridAddRows();
      }
    }
    #endregion

  }
}
