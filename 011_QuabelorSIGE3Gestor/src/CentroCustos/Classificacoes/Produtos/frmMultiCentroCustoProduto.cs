/*
 * Runs a four-page wizard that links products to a cost center. The user picks product groups,
 * then products from those groups, then one cost center, and the last page gives each chosen
 * product that cost center at 100%. Run builds the form, fills the group grid and the cost center
 * combo, and shows it modally. Each page reads the selected rows of the page before it, so going
 * back and changing a selection changes what the next page shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.CentroCustos.Classificacoes.Produtos
{
  using BusinessLayer = QuabeLor.Business;
  public partial class frmMultiCentroCustoProduto : FormBase
  {
    public frmMultiCentroCustoProduto()
    {
      InitializeComponent();

      //grelhas 
      this.gridGrupo.AutoGenerateColumns = false;
      // With automatic columns off, the grids show only the designer columns, which bind through
      // their DataPropertyName (Nome, Codigo, Descricao).
      this.gridProduto.AutoGenerateColumns = false;
      InitPages();
      // This must run after InitializeComponent, or the designer's literal texts would overwrite
      // these resource strings.
      AtribuirNomes();
    }

    private void AtribuirNomes()
    {
      mioWizardHeader1.Description = MioResources.EscolherCentroCustos;
      mioWizardHeader1.Title = MioResources.MultiProdutos;

      mioPageEscolher.Title = MioResources.EscolherGrupoProdutos;
      //grelha do grupo de produtos
      gridGrupo.ActualRecordSTR = MioResources.RegistoActual_;
      gridGrupo.FoundRecordsSTR = MioResources.RegistosEncontrados_;
      gridGrupo.NoRecordsSTR = MioResources.SemRegistos;
      gridGrupo.SearchColumnSTR = MioResources.ColunaPesquisa_;
      gridGrupo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      gridGrupo.TotalRecordsSTR = MioResources.TotalRegistos_;
      gridGrupo.WaitingText = MioResources.PorFavorAguarde + "...";
      this.Nome.HeaderText = MioResources.Nome;

      mioPageOpcoes.Title = MioResources.EscolherCentroCustos;
      mioLabel35.Text = MioResources.CentroCusto;
      this.cbCentroCusto.SearchCriteriaSTR = MioResources.CriterioPesquisa_;

      mioPageEscolherP.Title = MioResources.EscolherProdutos;
      //grelha do produtos do grupo escolhido
      gridProduto.ActualRecordSTR = MioResources.RegistoActual_;
      gridProduto.FoundRecordsSTR = MioResources.RegistosEncontrados_;
      gridProduto.NoRecordsSTR = MioResources.SemRegistos;
      gridProduto.SearchColumnSTR = MioResources.ColunaPesquisa_;
      gridProduto.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
      gridProduto.TotalRecordsSTR = MioResources.TotalRegistos_;
      gridProduto.WaitingText = MioResources.PorFavorAguarde + "...";
      this.dataGridViewTextBoxColumn1.HeaderText = MioResources.Codigo;
      this.dataGridViewTextBoxColumn2.HeaderText = MioResources.Nome;

      this.Text = MioResources.MultiProdutosParaCentroCusto;
    }

    internal void InitPages()
    {
      mioPageEscolherP.ShowFromNext += new EventHandler(mioPageEscolherP_ShowFromNext);
      mioPageOpcoes.ShowFromNext += new EventHandler(mioPageOpcoes_ShowFromNext);
      mioPageProcessar.ShowFromNext += new EventHandler(mioPageProcessar_ShowFromNext);
    }

    /// <summary>
    /// Builds the product list again each time this page is reached with Next. It adds the products
    /// of every selected group to one list, so with no group selected the grid is empty.
    /// </summary>
    private void mioPageEscolherP_ShowFromNext(object sender, EventArgs e)
    {
      BusinessLayer.Produtos.Grupos.ProdutoGrupo g;
      BusinessLayer.Produtos.ProdutoList lp;

      BusinessLayer.Produtos.ProdutoList pl = new BusinessLayer.Produtos.ProdutoList(Sige3AppBase.Database);

      for(int i = 0; i < gridGrupo.SelectedRows.Count; i++)
      {
        g = (BusinessLayer.Produtos.Grupos.ProdutoGrupo)gridGrupo.SelectedRows[i].DataBoundItem;
        lp = new BusinessLayer.Produtos.ProdutoList(Sige3AppBase.Database);
        lp.SelectByGrupo(g);
        pl.AddRange(lp);
      }

      gridProduto.SetDataSource(pl.AsGeneric);
    }

    /// <summary>
    /// The member names are set before DataSource so the new binding uses them. Processar later
    /// casts SelectedItem to CentroCusto, so the list items must be of that type.
    /// </summary>
    internal void InitCentroCustos()
    {
      this.cbCentroCusto.ValueMember = "Descricao";
      this.cbCentroCusto.DisplayMember = "Descricao";

      this.cbCentroCusto.DataSource = CentroCustoList.SelectAll(Sige3AppBase.Database);
    }

    /// <summary>
    /// Both buttons are turned off before processing so the page cannot be left while Processar
    /// runs. Processar turns Next back on if at least one product succeeded.
    /// </summary>
    private void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
    {
      mioWizard1.NextEnabled = false;
      mioWizard1.BackEnabled = false;
      Processar();
    }

    /// <summary>
    /// Each product adds at most one error. Next stays off only when the error count equals the
    /// selected count, for example 3 errors out of 3 products. With no products selected, 0 equals
    /// 0, so Next also stays off.
    /// </summary>
    private void Processar()
    {
      List<string> errs = new List<string>();

      BusinessLayer.CentroCustos.CentroCusto c = (BusinessLayer.CentroCustos.CentroCusto)cbCentroCusto.SelectedItem;

      mpbProcessamento.Maximum = gridProduto.SelectedRows.Count;

      for(int i = 0; i < gridProduto.SelectedRows.Count; i++)
      {
        errs.AddRange(SetCentroCustoProduto((BusinessLayer.Produtos.Produto)gridProduto.SelectedRows[i].DataBoundItem, c));

        mpbProcessamento.Value = i + 1;
      }

      if(errs.Count > 0)
      {
        MsgBox.ShowError(MioResources.UmOuMaisErrosOcorreram + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, errs.ToArray()));
      }
      mioWizard1.NextEnabled = !(errs.Count == gridProduto.SelectedRows.Count);
    }

    /// <summary>
    /// Only the link between this product and this cost center is inserted or updated. The
    /// product's links to other cost centers are not changed.
    /// </summary>
    private List<string> SetCentroCustoProduto(BusinessLayer.Produtos.Produto p, BusinessLayer.CentroCustos.CentroCusto c)
    {
      List<string> errs = new List<string>();

      int pos = -1;

      BusinessLayer.CentroCustos.CentroCustoProdutos cp =
        new BusinessLayer.CentroCustos.CentroCustoProdutos(Sige3AppBase.Database);

      BusinessLayer.CentroCustos.CentroCustoProdutosList clist =
        BusinessLayer.CentroCustos.CentroCustoProdutosList.GetByProdutoID(p.ID);

      pos = clist.IndexOfCentroCustoID(c.ID);
      if(pos == -1)
      {
        cp.refCentroCusto = c.ID;
        cp.refProduto = p.ID;
        cp.PercentagemValor = 100.0;
        // A result below 1 is treated as a failed insert, and the error message is read from the
        // same object.
        long rec = cp.Insert();
        if(rec < 1) errs.Add(cp.ErrorMsg());
      }
      else
      {
        clist[pos].PercentagemValor = 100.0;
        if(!clist[pos].Update()) errs.Add(clist[pos].ErrorMsg());
      }
      return errs;
    }

    private void mioPageOpcoes_ShowFromNext(object sender, EventArgs e)
    {
      // Next is allowed only if at least one cost center was loaded. Choosing an item in the combo
      // turns it on again through SelectedIndexChanged.
      mioWizard1.NextEnabled = cbCentroCusto.Items.Count > 0;
    }

    internal void InitUserSelect()
    {
      BusinessLayer.Produtos.Grupos.ProdutoGrupoList pgl = new BusinessLayer.Produtos.Grupos.ProdutoGrupoList(Sige3AppBase.Database);
      pgl.SelectAll();

      this.gridGrupo.SetDataSource(pgl.AsGeneric);
    }

    public static void Run()
    {
      frmMultiCentroCustoProduto frm = new frmMultiCentroCustoProduto();
      frm.InitUserSelect();
      frm.InitCentroCustos();
      frm.ShowDialog();
    }

    private void cbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
    {
      // SelectedItem is null when the list is empty or nothing is chosen, and in that case Next is
      // left as it is.
      if(this.cbCentroCusto.SelectedItem == null)
        return;

      BusinessLayer.CentroCustos.CentroCusto cc = (BusinessLayer.CentroCustos.CentroCusto)cbCentroCusto.SelectedItem;
      if(cc != null)
        mioWizard1.NextEnabled = true;
    }

    /// <summary>
    /// Each item must be a CentroCustoProdutos, or the cast throws. Only the items whose Delete
    /// returned true are returned. CheckErrors receives both the full list and the deleted list. A
    /// null list returns null without deleting anything.
    /// </summary>
    public static List<object> Delete(List<object> objList)
    {
      if(objList == null)
        return null;

      List<object> deleted = new List<object>();

      for (int i = 0; i < objList.Count; i++)
      {
        CentroCustoProdutos cp = (CentroCustoProdutos)objList[i];

        if (cp.Delete()) deleted.Add(cp);
      }

      DeleteErrors.CheckErrors(MioResources.NaoFoiPossivelEliminarCentroCustoProdutos_, "Nome", objList, deleted);

      return deleted;
    }
  }
}
