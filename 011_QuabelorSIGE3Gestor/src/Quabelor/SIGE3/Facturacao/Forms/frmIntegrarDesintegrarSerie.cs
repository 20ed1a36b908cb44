/*
 * Lets the user pick a document type and series, lists that series' documents in a grid (all of
 * them or only those between two dates), and re-integrates the selected documents. The constructor
 * binds the combos and grid columns; changing the type reloads the series combo, and changing the
 * series, dates or radio buttons rebuilds the grid through ActualizarGrid. The Ok click handles
 * each selected document in its own database transaction: Desintegrar then IntegrarApenasContas,
 * committing only when both succeed, otherwise rolling back, while updating the progress bar.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using System.Data;
using QuabeLor.Business;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms.Databind;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Facturacao.Forms
{
  public partial class frmIntegrarDesintegrarSerie : FormMioBase
  {
    bool _Integrar = true;

    public frmIntegrarDesintegrarSerie()
    {
      InitializeComponent();
      InitMe();

      this.Text = "Processo de Faturação";

      // Checking rbDatas raises its CheckedChanged handler, which calls ActualizarGrid; that
      // returns early while no series is selected.
      rbDatas.Checked = true;
      // Attached only after InitMe has bound the combos, so the initial binding cannot trigger the
      // series reload.
      cmbTipoDoc.SelectedIndexChanged += new EventHandler(cmbTipoDoc_SelectedIndexChanged);
    }

    private void cmbTipoDoc_SelectedIndexChanged(object sender, EventArgs e)
    {
      // A call with a null sender skips the reload.
      if (sender != null)
      {
        var tdoc = new TipoDocumento(Sige3AppBase.Database);
          tdoc.Select((long)((ComboItem)cmbTipoDoc.SelectedItem).GetValue());
        var series = new TipoDocumentoSerieList(Sige3AppBase.Database);
          // Keeps only the series of the chosen type that are active now, replacing the unfiltered
          // series list bound in InitMe.
          series.SelectByTipoDocumentoActivo(tdoc, DateTime.Now);
        cmbSerie.ListBindRefresh(series.AsGeneric);
      }
    }
    private void InitMe()
    {
      var tDoc = new TipoDocumento(Sige3AppBase.Database);
      var bdTipo = new TipoDocumentoList(Sige3AppBase.Database);
        bdTipo.SelectAllSemOperacoesDiversas();
      var sDoc = new TipoDocumentoSerie(Sige3AppBase.Database);
      var bdSer = new TipoDocumentoSerieList(Sige3AppBase.Database);
        bdSer.SelectAll();

      this.cmbTipoDoc.DataBind(tDoc, "TipoDocumentoID", bdTipo.AsGeneric, "Nome", "TipoDocumentoID");
      this.cmbSerie.DataBind(sDoc, "TipoDocumentoSerieID", bdSer.AsGeneric, "Nome", "TipoDocumentoSerieID");
      this.gridDocumentos.AutoGenerateColumns = false;
      this.gridDocumentos.ReadOnly = true;
      this.gridDocumentos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

      DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
      col.HeaderText = "Num";
      col.DataPropertyName = "NumAsStr";
      // Fill weights are relative: 0.2 against 0.8 and 0.8 gives Num about 11% of the grid width
      // and the other two columns about 44% each.
      col.FillWeight = 0.2f;
      this.gridDocumentos.Columns.Add(col);

      col = new DataGridViewTextBoxColumn();
      col.HeaderText = "Emissão";
      col.DataPropertyName = "Data";
      col.FillWeight = 0.8f;
      col.DefaultCellStyle.Format = "d";
      this.gridDocumentos.Columns.Add(col);

      col = new DataGridViewTextBoxColumn();
      col.HeaderText = "Descrição";
      col.DataPropertyName = "Descricao";
      col.FillWeight = 0.8f;
      this.gridDocumentos.Columns.Add(col);

      this.gridDocumentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.gridDocumentos.SelectionChanged += new EventHandler(gridDocumentos_SelectionChanged);

      // Matches Progress, which scales a 0–1 fraction to 0–100.
      this.progress.Maximum = 100;

      // Stays disabled until the grid has at least one selected row.
      this.btnOk.Enabled = false;
    }

    private void gridDocumentos_SelectionChanged(object sender, EventArgs e)
    {
      this.btnOk.Enabled = (this.gridDocumentos.SelectedRows.Count > 0);
    }
    private void Progress(string pass, double percent)
    {
      lblProgresso.Text = pass;
      progress.Value = (int)(percent * 100f);
      // Lets the label and bar repaint while the loop in btnOk_Click still holds the UI thread.
      MioApplication.DoEvents();
    }
    private void btnOk_Click(object sender, EventArgs e)
    {
      DocumentoList docs = new DocumentoList(Sige3AppBase.Database);

      // Disabled during the loop so the run cannot be restarted or the form closed part-way.
      btnOk.Enabled = false;
      btnCancel.Enabled = false;
      
      string txt = "";
      for (int i = 0; i < this.gridDocumentos.SelectedRows.Count; i++)
      {
        var doc = (Documento)this.gridDocumentos.SelectedRows[i].DataBoundItem;

        // One transaction per document, so a failure rolls back only that document.
        Sige3AppBase.Database.StartTransaction();

        IntegracaoResult result = doc.Desintegrar(false);
        if(result.IsOk())
        {
            result = doc.IntegrarApenasContas(false);
            if (result.IsOk())
              Sige3AppBase.Database.Commit();
            else
              Sige3AppBase.Database.Rollback();
        }
        else
          Sige3AppBase.Database.Rollback();

        // Each failure replaces txt, so the message shows the latest failure's error.
        if (!result.IsOk())
            txt = "Ocorreram erros no processamento:\r\n" + result.ErrorMsg;

        // With 3 selected rows, after the second one the fraction is 2/3, shown as 66.
        this.Progress(doc.Descricao, ((i + 1d) / (double)this.gridDocumentos.SelectedRows.Count));
      }
      
      if (txt != "")
      {
        MsgBox.Go(MsgTipo.Erro, txt, MsgBots.Ok);
        // btnOk carries DialogResult.OK, so the form would close; resetting to None keeps it open
        // after errors, while on success it closes after the message.
        this.DialogResult = DialogResult.None;
      }
      else
      {
        MsgBox.Go(MsgTipo.Information, "Terminado", MsgBots.Ok);
      }
      btnOk.Enabled = true;
      btnCancel.Enabled = true;

    }
    private void dtInicio_ValueChanged(object sender, EventArgs e)
    {
      // Moving dtFim raises dtFim_ValueChanged, which then refreshes the grid, so the grid is
      // rebuilt once.
      if (this.dtInicio.Value > this.dtFim.Value)
      {
        this.dtFim.Value = this.dtInicio.Value;
      }
      else
        ActualizarGrid();
    }

    private void dtFim_ValueChanged(object sender, EventArgs e)
    {
      if (this.dtFim.Value < this.dtInicio.Value)
      {
        this.dtInicio.Value = this.dtFim.Value;
      }
      else
        ActualizarGrid();
    }
    private void rbDatas_CheckedChanged(object sender, EventArgs e)
    {
      ActualizarGrid();
    }

    private void rbTodos_CheckedChanged(object sender, EventArgs e)
    {
      ActualizarGrid();
    }

    private void cmbSerie_SelectedIndexChanged(object sender, EventArgs e)
    {
      ActualizarGrid();
    }

    internal void ActualizarGrid()
    {
      // With no series selected the grid keeps its previous contents.
      if (this.cmbSerie.SelectedItem == null) return;

      TipoDocumentoSerie serie = new TipoDocumentoSerie(Sige3AppBase.Database);
      serie.Select((long)((ComboItem)this.cmbSerie.SelectedItem).GetValue());

      DocumentoList documentos = new DocumentoList(Sige3AppBase.Database);
      if(this.rbDatas.Checked)
        documentos.SelectBySerieDatas(serie, this.dtInicio.Value, this.dtFim.Value);
      else
        documentos.SelectBySerie(serie);

      this.gridDocumentos.SetDataSource(documentos.AsGeneric);
    }

    /// <summary>
    /// Shows the form modally and returns how it was closed.
    /// </summary>
    static public DialogResult Run()
    {
      frmIntegrarDesintegrarSerie frm = new frmIntegrarDesintegrarSerie();
      return frm.ShowDialog();
    }
  }


}
