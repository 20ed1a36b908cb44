/*
 * Turns each client's unbilled CestoCompra lines into one finalized Documento per client for the
 * month just closed. It first inserts a Processamento and its ProcessamentoUtilizador. Then, for
 * each client, it builds a Documento from the lines, saves it, marks those lines as invoiced, and
 * records a ProcessamentoDocumento holding either the document reference or the error. A summary
 * of the count and total of saved documents is emailed at the end, and the method returns true
 * whatever happened.
 */
using System;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Processamentos;
using QuabeLor.Emails;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Terceiros;
using QuabeLor.Sige3.Business;
using DocumentoLinhas = QuabeLor.Business.Documentos.DocumentoLinhaList;

namespace QuabeLor.Partners.QuabelorWallet
{
  public class Processar
  {
    public bool ProcessaCestoComprasCliente()
    {
      //faturar tudo anterior ao mes corrente
      DateTime xDataParametro = DateTime.Now;
      int xDataParametroAno = xDataParametro.Year;
      xDataParametro = DateTime.Now;
      // The date is built as the first of the current month at 23:59:59, and one day back gives
      // the last day of the previous month at 23:59:59. For example, a run on 15 March yields 28
      // or 29 February at 23:59:59.
      xDataParametro = new DateTime(xDataParametroAno, xDataParametro.Month, 1, 23, 59, 59);

      // xDataFatura is both the date of every document and the date passed to select each client's
      // basket lines.
      DateTime xDataFatura = xDataParametro.AddDays(-1);

      //-------------
      //Create Processamento
      //-------------
      var xDocsQuant = 0;
      decimal xDocsTotal = 0;
      Processamento xProcessamento = new Processamento(Sige3AppBase.Database);
      xProcessamento.Data = xDataFatura;
      xProcessamento.Inicio = Sige3AppBase.Now;
      xProcessamento.Completo = true;
      // This description is also the first text line of every document created below.
      xProcessamento.Descricao = "Carregamentos em Unicard wallet em " + MioConv.MonthToStr(xDataFatura.Month) + " " + xDataFatura.Year.ToString();
      xProcessamento.Insert();


      //-------------
      //Create ProcessamentoUtilizador
      //-------------
      ProcessamentoUtilizador xProcessamentoUtilizador = new ProcessamentoUtilizador(Sige3AppBase.Database);
      xProcessamentoUtilizador.Processamento = xProcessamento;
      // Inserted before the loop because every ProcessamentoDocumento points to it.
      xProcessamentoUtilizador.InsertRow(); //insert

      //process all clients
      var xCesto = TerceiroList.GetCestoComprasNaoFaturado();
      foreach (var xTerceiro in xCesto)
      {
        #region Create Documento
        var xCestoCompraLinhasCliente = CestoCompraProdutosTerceiroList.GetNaoFaturadoByTerceiroData(xTerceiro.ID, xDataFatura);
        // Clients with no lines returned for this date get no document and no
        // ProcessamentoDocumento.
        if (xCestoCompraLinhasCliente.Count == 0) continue;

        //-------------
        //Create Documento
        //-------------
        Documento xDocumento = new Documento(Sige3AppBase.Database);
        xDocumento.FillTerceiro(QuabeLor.Business.MioApplication.SIGE.Params.Serie.GetSerie(xDataFatura, TipoConfiguracaoSerie.Unicard_Wallet, null), xDataFatura, xTerceiro);

        xDocumento.Status = DocumentoStatus.Finalizado;
        xDocumento.Terceiro = xTerceiro;
        

        DocumentoLinhas xLinhasDocumentoLinhaService = xDocumento.Linhas;
        xLinhasDocumentoLinhaService.AddTexto(xProcessamento.Descricao);

        //-------------
        //Create Linhas Factura
        //-------------
        foreach (var xCestoCompraProdutosTerceiro in xCestoCompraLinhasCliente)
        {
          // Only Normal and Texto lines are copied, and any other TipoLinha adds nothing to the
          // document. Such a basket line is still marked as invoiced if the save succeeds.
          switch ((DocumentoLinhaTipos)xCestoCompraProdutosTerceiro.TipoLinha)
          {
            case DocumentoLinhaTipos.Normal:
              xLinhasDocumentoLinhaService.AddNormal(xCestoCompraProdutosTerceiro.Produto,
                (double)xCestoCompraProdutosTerceiro.Quantidade,
                new QuabeLor.Business.Produtos.PrecoProduto(xCestoCompraProdutosTerceiro.ValorUnitario, 0));
              break;
            case DocumentoLinhaTipos.Texto:
              xLinhasDocumentoLinhaService.AddTexto(xCestoCompraProdutosTerceiro.Designacao);
              break;
          }
        }
        //-------------
        //Create ProcessamentoDocumento
        //-------------
        ProcessamentoDocumento xProcessamentoDocumento = new ProcessamentoDocumento(Sige3AppBase.Database);
        long xInvocerDocumentoID = xDocumento.UpdateOrInsert();
        // A returned ID of 0 means the save failed. In that case the error goes into the
        // ProcessamentoDocumento and the basket lines keep Facturado unset.
        if (xInvocerDocumentoID == 0)
        {
          xProcessamentoDocumento.ErrorMessage = MioResources.Erro_ao_criar_documentos + " " + xDocumento.ErrorMsg();
        }
        else
        {
          //count de docs criados por este processamento
          xDocsQuant++;
          // The emailed count and total include only documents that saved.
          xDocsTotal += xDocumento.Total;

          xProcessamentoDocumento.refDocumento = xInvocerDocumentoID;
          

          foreach (var xCestoCompraProdutosTerceiro in xCestoCompraLinhasCliente)
          {
            xCestoCompraProdutosTerceiro.Facturado = true;
            xCestoCompraProdutosTerceiro.refFactura = xInvocerDocumentoID;
            xCestoCompraProdutosTerceiro.Update();
          }
        }
        #endregion Create Documento

        xProcessamentoDocumento.ProcessamentoUtilizador = xProcessamentoUtilizador;
        xProcessamentoDocumento.refTerceiro = xTerceiro.ID;
        // The ProcessamentoDocumento is saved whether the document succeeded or failed.
        if (xProcessamentoDocumento.UpdateOrInsert() == 0)
        {
          string xMensagemErro = xProcessamentoDocumento.ErrorMsg();
        }
      }

      
      //resultado
      string diagnostico = "Preparação de faturas concluido." + System.Environment.NewLine;
      diagnostico += " * Número de documento = " + xDocsQuant.ToString() + System.Environment.NewLine;
      diagnostico += " * Total = " + MioConv.MoneyToStr(xDocsTotal);
      Result xResult = EmailSend.EmSendNoThread("faturacao@mailhost.example", "Wallet - Preparação de faturas", diagnostico, null);



      

      return true;
    }
  }
}
