/*
 * Shows the formatting records in a two-column grid (field and format) and lets the user create,
 * edit and delete them through the frmDesignFormatacao dialogs. Init builds the list, loads it,
 * formats the grid and registers commands "01" to "03"; InitMenu adds the matching menu items.
 * Inserts and edits rebind only the affected row instead of reloading the grid, while Refresh
 * reloads the list and rebinds it. The Filter field decides whether ListSelect queries all records
 * or keeps the list as it is.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;
using QuabeLor.Types.Enums2;
using C = QuabeLor.Business.Relatorios;


namespace QuabeLor.SIGE3.Reports.Desenhos.Design.DFormatacao
{
  public partial class ucDesignFormatacoes : ListBase
  {
    public enum FilterType
    {
      none,
      DesenhoList
    }
    
    /// <summary>
    /// The report is set from outside through Relatorio, and its ID is stamped on each new drawing
    /// created by Design.
    /// </summary>
    private C.Relatorio _Relatorio;
    private C.Desenhos.Desenho _d;
    private C.Business.FormatacaoList lista;
    private C.Desenhos.DesenhoList FilterD;
    private FilterType Filter = FilterType.none;

    public ucDesignFormatacoes()
    {
      InitializeComponent();
    }
    
    public C.Relatorio Relatorio { set { _Relatorio = value; } }
    
    private C.Desenhos.Desenho Design
    {
      get
      {
        // A new temporary drawing of type FormatacaoFiltro is created on first use and again
        // whenever the cached one has a nonzero refID, so a drawing that already points at a
        // record is not reused for another insert.
        if (_d == null || _d.refID != 0)
        {
          C.Desenhos.Desenho d = new C.Desenhos.Desenho(QuabeLor.Sige3.Business.Sige3AppBase.Database);
          d.InsertTemp();
          d.Tipo = C.Enums.DesenhoTipos.FormatacaoFiltro;
          d.refRelatorio = _Relatorio.ID;
          _d = d;
        }
        return _d;
      }
    }
    
    public override void Init(FormMioBase frm, object tag)
    {
      // The list must exist before ListSelect and GridFormat run, because both read from it.
      base.Init(frm, tag);
      OnGridResize += new QuabeLor.Forms.Event(ucTabelaChaves_OnGridResize);
      lista = new QuabeLor.Business.Relatorios.Business.FormatacaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);

      ListSelect();
      GridFormat();
      
      // The keys "01", "02" and "03" link these handlers to the menu items added in InitMenu. Each
      // tester decides whether its command is enabled, and RunTester evaluates them at once.
      Form.Commands.Set("01", new EventHandlerCommand(this.Insert));
      Form.Commands.AddTester("01", new EventHandlerCommandTester(this.InsertTest));
      Form.Commands.Set("02", new EventHandlerCommand(this.Edit));
      Form.Commands.AddTester("02", new EventHandlerCommandTester(this.EditTest));
      Form.Commands.Set("03", new EventHandlerCommand(this.Delete));
      Form.Commands.AddTester("03", new EventHandlerCommandTester(this.DeleteTest));
      Form.Commands.NewControl(this);
      Form.Commands.RunTester();
    }

    public override void InitMenu()
    {
      // The command keys must match those registered in Init for the menu items to reach the
      // handlers.
      Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.SelNone);
      Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.SelOne);
      Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.SelOneOrMore);
      Menu.Items.Add(new ToolStripSeparator());
      OnRefresh += new QuabeLor.Forms.Event(ucTabelaChaves_OnRefresh);
    }
    
    private void LoadGrid() 
    {
      SetCursorWait(true);
      ListSelect();
      GridFormat();
      SetCursorWait(false);
    }
    
    protected override void GridFormat()
    {
      // The columns bind by the property names CampoFiltro and Format and start at half width
      // each. The resize handler later sets them to 75 and 25 percent.
      DefaultColumns.Add(new DataGridColumn("CampoFiltro", MioResources.Campo, 0.5f));
      DefaultColumns.Add(new DataGridColumn("Format", MioResources.Formatacao, 0.5f));
      SetGridColumns();
      GridAddRows();
    }
    
    private void GridAddRows()
    {
      grid.SetDataSource(lista.AsGeneric);
    }

    public C.Business.Formatacao GetDesignFormatacao()
    {
      if (grid.SelectedRows.Count == 0)
        return null;

      // Only the first selected row is returned, even when more rows are selected.
      return (C.Business.Formatacao)grid.SelectedRows[0].DataBoundItem;
    }
    
    private C.Business.FormatacaoList GetDesignFormatacaoList()
    {
      if (grid.SelectedRows.Count == 0)
        return null;
      
      // A new list holds the bound objects of all selected rows. Delete passes this list on as a
      // whole.
      C.Business.FormatacaoList dl = new QuabeLor.Business.Relatorios.Business.FormatacaoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
      for (int i = 0; i < grid.SelectedRows.Count; i++)
      {
        dl.Add((C.Business.Formatacao)grid.SelectedRows[i].DataBoundItem);
      }
      return dl;
    }
    
    private void ListSelect()
    {
      // With the DesenhoList filter the list is not reloaded and keeps its current contents. Any
      // other filter value loads all records.
      switch (Filter)
      {
          case FilterType.DesenhoList:
            return;
      }
      lista.SelectAll();
    }
    
    public void FilterOff()
    {
      Filter = FilterType.none;
    }
    
    public void FilterByDesenhoList(C.Business.FormatacaoList dl)
    {
      Filter = FilterType.DesenhoList;
    }
    
    private void InsertRow(C.Business.Formatacao d)
    {
      if (d == null)
        return;

      // A null result adds nothing, so a dialog that returns no record leaves the grid unchanged.
      grid.AddBindRow(BelongsToActualGrid, d);
    }
    
    private void UpdateRow(C.Business.Formatacao d)
    {
      if (d == null)
        return;

      grid.UpdateBindRow(BelongsToActualGrid, d);
    }
    
    protected override void Insert(object sender, object tag)
    {
      // Design supplies a fresh temporary drawing for each insert once the previous one has been
      // linked.
      InsertRow(frmDesignFormatacao.Insert(this.Design, _Relatorio));
    }
    
    protected override bool InsertTest()
    {
      return true;
    }
    
    protected override void Edit(object sender, object tag)
    {
      C.Business.Formatacao row = GetDesignFormatacao();
      // The selected row is reloaded by its own ID before the dialog receives it.
      row.Select(row.ID);
      C.Desenhos.Desenho d = GetDesenho();
      // Both the record and the drawing are passed by ref, so the row rebound below is whatever
      // the dialog leaves in the variable.
      frmDesignFormatacao.Update(ref row, ref d, _Relatorio);
      UpdateRow(row);
    }
    
    private bool EditTest()
    {
      // FilterD is required here because Edit calls GetDesenho, which reads FilterD without a null
      // check.
      return GetDesignFormatacao() != null && grid.SelectedRows.Count == 1 && FilterD != null;
    }
    
    protected override void Delete(object sender, object tag)
    {
      // Every selected row is handed to the delete routine, not only the first one.
      BindDelete(frmDesignFormatacao.Delete, 
                 GetDesignFormatacaoList().AsGeneric);
    }
    
    protected override bool DeleteTest()
    {
      return GetDesignFormatacao() != null;
    }
    
    public C.Desenhos.Desenho GetDesenho()
    {
      if (grid.SelectedRows.Count == 0)
        return null;
      
      C.Business.Formatacao c = (C.Business.Formatacao)grid.SelectedRows[0].DataBoundItem;

      // FilterD is searched for the FormatacaoFiltro drawing whose ID key matches the selected
      // record's ID.
      return FilterD.GetByTipoID(C.Enums.DesenhoTipos.FormatacaoFiltro, c.ID);
    }

    void ucTabelaChaves_OnRefresh()
    {
      // Refresh only reloads and rebinds the rows; the columns are not rebuilt.
      ListSelect();
      GridAddRows();
    }

    void ucTabelaChaves_OnGridResize()
    {
      GridColumnsResize(new float[] { 0.75f, 0.25f});
    }
  }
}
