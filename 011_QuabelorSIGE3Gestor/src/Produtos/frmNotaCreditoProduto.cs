/*
 * A three-page wizard: the user picks a product group, a product and a date range, then chooses
 * documents holding that product, and each chosen document has Extornar called on it on a
 * background thread, with one result row per document. Init wires the events, and the combo
 * handlers keep the produto field and the Next button in step. wpSelect_ShowFromNext uses produto
 * and the dates to fill the document grid. wpProcess_ShowFromNext starts Processar, which reads
 * the selected rows and writes results only through SafeInvoke.
 */
#region Usings...

using System;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

#endregion

namespace QuabeLor.SIGE3.Gestor.Produtos
{
	public partial class frmNotaCreditoProduto : FormMioBase
	{
		/// <summary>
		/// Marshals the handler onto the control's UI thread when called from another thread;
		/// otherwise, or once the control is disposed, runs it directly on the caller's thread.
		/// </summary>
		public static void SafeInvoke(Control control, InvokeHandler handler)
		{
			if (!control.IsDisposed && control.InvokeRequired)
				control.Invoke(handler);
			else
				handler.Invoke();
		}

		/// <summary>
		/// Set whenever the product combo has a selection; read by wpSelect_ShowFromNext as the
		/// search filter.
		/// </summary>
		private Produto produto;

	    /// <summary>
	    /// Holds the instance most recently created by Run.
	    /// </summary>
	    public static frmNotaCreditoProduto form;
        public frmNotaCreditoProduto()
        {
            InitializeComponent();
            Init();
    	}


        private void Init()
	    {
			cbProduto.Enabled = false;

			// Assigned before the SelectedIndexChanged handlers are attached, so RefreshCombos is
			// called explicitly below instead of through the event.
			cbProdutoGrupo.DataSource = ProdutoGrupoList.SelectAll(Sige3AppBase.Database);

	        RefreshCombos();
             

			wpSelect.ShowFromNext += wpSelect_ShowFromNext;
			wpProcess.ShowFromNext += wpProcess_ShowFromNext;

			mioWizard1.Load += mioWizard1_Load;
	        
			cbProdutoGrupo.SelectedIndexChanged += cbProdutoGrupo_SelectedIndexChanged;
			cbProduto.SelectedIndexChanged += cbProduto_SelectedIndexChanged;
			mioWizard1.NextEnabled = false;
	    }

	    /// <summary>
	    /// Disables Next, reloads the products of the selected group, and turns Next back on only
	    /// if a product ends up selected.
	    /// </summary>
	    private void RefreshCombos()
	    {
			mioWizard1.NextEnabled = false;
			if (cbProdutoGrupo.SelectedIndex >= 0)
			{
				cbProduto.Enabled = true;
				cbProduto.DataSource = ProdutoList.GetByGrupo(cbProdutoGrupo.GetSelected<ProdutoGrupo>());
			}

			if (cbProduto.SelectedIndex >= 0)
			{
				produto = cbProduto.GetSelected<Produto>();
				mioWizard1.NextEnabled = true;
			}
	    }

		private void mioWizard1_Load(object sender, EventArgs e)
		{
			if (cbProduto.SelectedIndex < 0)
				mioWizard1.NextEnabled = false;
		}

		private void cbProdutoGrupo_SelectedIndexChanged(object sender, EventArgs e)
		{ RefreshCombos(); }

		private void cbProduto_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbProduto.SelectedIndex >= 0)
			{
				produto = cbProduto.GetSelected<Produto>();
				mioWizard1.NextEnabled = true;
			}
		}

        private void wpSelect_ShowFromNext(object sender, EventArgs e)
        {
			dgsDocumentos.Columns.Clear();
			dgsDocumentos.Columns.Add("1", "Descricao");
			dgsDocumentos.Columns[0].DataPropertyName = "Descricao";
			dgsDocumentos.Columns.Add("2", "Nome");
			dgsDocumentos.Columns[1].DataPropertyName = "Nome";
			dgsDocumentos.Columns.Add("3", "Data");
			dgsDocumentos.Columns[2].DataPropertyName = "Data";
			dgsDocumentos.AutoGenerateColumns = false;

			DocumentoLinhaList linhas = new DocumentoLinhaList(Sige3AppBase.Database);
			// The start time is forced to 00:00:00 and the end to 23:59:59, so documents from
			// anywhere in the last chosen day are still included.
			linhas.SelectByProdutoEntreDatas(produto,
			                                 new DateTime(dtpInicio.Value.Year, dtpInicio.Value.Month, dtpInicio.Value.Day,
			                                              0, 0, 0),
			                                 new DateTime(dtpFim.Value.Year, dtpFim.Value.Month, dtpFim.Value.Day, 23, 59, 59));
			DocumentoList docs = new DocumentoList(Sige3AppBase.Database);
			foreach (DocumentoLinha linha in linhas)
			{
				// The document is left holding only this matching line before CanExtornar is
				// checked. It is listed only if it passes that check and is a NotaDebito,
				// NotaCredito or CreditoAluno.
				linha.Documento.Linhas.Clear();
				linha.Documento.Linhas.Add(linha);
				if (!linha.Documento.CanExtornar(false, false))
					continue;
				if(linha.Documento.TipoDocumentoTipo ==  TiposDocumento.NotaDebito ||
				linha.Documento.TipoDocumentoTipo == TiposDocumento.NotaCredito||
				linha.Documento.TipoDocumentoTipo == TiposDocumento.CreditoAluno)
				{
					docs.Add(linha.Documento);
				}
				
			}
		    dgsDocumentos.SetDataSource(docs.AsGeneric);
        }

        private void wpProcess_ShowFromNext(object sender, EventArgs e)
        {
			// Back and Next stay off during processing; Processar turns Next back on when it
			// finishes, but Back stays off.
			mioWizard1.BackEnabled = false;
			mioWizard1.NextEnabled = false;
			dgsInfo.Columns.Clear();
			dgsInfo.Columns.Add("1", "Documento");
			dgsInfo.Columns.Add("2", "Utilizador");
			dgsInfo.Columns.Add("3", "Erro");
			dgsInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgsInfo.AutoGenerateColumns = false;
            dgsInfo.Show_integrated_search = false;
        	ThreadProcessar();
        }
		private void ThreadProcessar()
		{
			// Runs on a separate thread so the form keeps repainting; Processar touches controls
			// only through SafeInvoke.
			Thread thProcess = new Thread(Processar);
			thProcess.Start();
		}

		private void Processar()
		{
			SafeInvoke(loadingPanel, () => loadingPanel.Visible = true);
			int contador = 0;
			Documento[] documentos = null;
			// Copies the selected documents into an array before the loop. Invoke waits for the
			// handler, so the array is filled before the loop reads it.
			SafeInvoke(dgsDocumentos, () =>
			{
				documentos = new Documento[dgsDocumentos.SelectedRows.Count];
				for (int i = 0; i < documentos.Length; i++)
					documentos[i] = dgsDocumentos.SelectedRows[i].DataBoundItem as Documento;
			});
			foreach (Documento documento in documentos)
			{
				Documento estorno;
				// On success the row shows the returned estorno document with an empty error; on
				// failure it shows the original document and res.ErrorMsg.
				ExtornoResult res = documento.Extornar(true,out estorno,false);
				if (res.IsOk())
					SafeInvoke(dgsInfo, () => { dgsInfo.Rows.Add(new object[] { estorno.Descricao, estorno.Nome, "" }); });
				else
					SafeInvoke(dgsInfo, () => { dgsInfo.Rows.Add(new object[] { documento.Descricao, documento.Nome, res.ErrorMsg }); });
				contador++;
			}
			SafeInvoke(loadingPanel, () => loadingPanel.Visible = false);
			SafeInvoke(mioWizard1, () => mioWizard1.NextEnabled = true);
		}

        /// <summary>
        /// Creates a new form, keeps it in the static field and shows it modally.
        /// </summary>
        public static DialogResult Run()
        {
            form = new frmNotaCreditoProduto();
            return form.ShowDialog();
    	}
	}
}
