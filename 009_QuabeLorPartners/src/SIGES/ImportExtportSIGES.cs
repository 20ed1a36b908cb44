/*
 * Moves data between the local SIGE database and an external Oracle database reached through the
 * integration connection string. Each public entry point reads that string and returns Ok without
 * doing anything when it is empty. Otherwise it calls CDB.Init with the Oracle provider, delegates
 * to a private worker and turns any exception into Result.Error. Pending external product rows are
 * upserted as Produto records, while documents, card credit/debit movements, daily revenue, daily
 * sales and meal-ticket totals are pushed out. The daily exports resume after the last date
 * GetLastDate reports and write one day per transaction, using shared helpers that map document
 * types, payment modes and dates to the codes and period names the external tables hold.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

using System.Linq;
using QuabeLor.Data.Connection;
using QuabeLor.Data.Access;
using MioApplication = QuabeLor.Business.MioApplication;
using QuabeLor.Data.SqlGenerator;
using QuabeLor.Forms.SIGE3.Areas.Base.Search;
using Sige3.Resources.Localizations;
using QuabeLor.Business.Codigos;

using QuabeLor.Forms.SIGE3.Areas.OperacoesDocumento.DescarregarListaPOS;
using QuabeLor.Sige3.Business;
using Sige3.Resources.Objects.Database.Records;
using Sige3.Resources.Objects;
using Business.Codigos;
using QuabeLor.Business.Utilizadores;
using Sige3.Resources;
using QuabeLor.Partners.SIGES.tabelas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Familias;
using QuabeLor.Business.Config.RedeSIGE.PostosSIGE;
using QuabeLor.Types;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms.SIGE3.Areas.OperacoesDocumento.DocumentoHistory;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.SIGE3.Properties;
using QuabeLor.Forms.SIGE3.Sessions;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Produtos.Validation;

using QuabeLor.Business.Codigos.ORM;
using QuabeLor.Business.Codigos.ORM2;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Codigos.ORM1;
using QuabeLor.Business.Utilizadores.UtilizadorClasses;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using Newtonsoft.Json;
using QuabeLor.Partners.TORSARIO.SIGES.tabelas;
using QuabeLor.Sige3.Business.Persistance;

namespace QuabeLor.Partners.SIGES
{
    /// <summary>
    /// Holds no state between calls apart from the connection string, and each entry point
    /// re-initialises CDB itself, so the exports can be called in any order on one instance.
    /// </summary>
    public class ImportExtportSIGES
    {
        /// <summary>
        /// Provider name handed to CDB.Init together with the configured connection string, so the
        /// external tables are reached through the Oracle data provider.
        /// </summary>
        const string ProviderName = @"Oracle.DataAccess.Client";
        /// <summary>
        /// Overwritten at the start of every public entry point from the integration parameters; an
        /// empty value means the integration is not configured.
        /// </summary>
        string connectionstring = "";

        public ImportExtportSIGES() { }

        /// <summary>
        /// Importa os produtos de gestores externos
        /// </summary>
        public Result ImportProdutos()
        {
            connectionstring = MioApplication.SIGE.Params.Integracoes.ConectStringSIGES;

            // An empty connection string counts as success, not as an error, so callers see Ok
            // when the integration is switched off and nothing is read or written.
            if (string.IsNullOrEmpty(connectionstring)) return Result.NewOk();

            try
            {
                // CDB is initialised before the worker runs because the worker opens and closes
                // its transaction through CDB.Instance.
                CDB.Init(ProviderName, connectionstring);


                Result result = ImportaProdutos();

                return result;
            }
            catch (Exception ex)
            {
                // Exceptions from initialisation or escaping the worker become an error Result
                // instead of propagating to the caller.
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Walks the external product rows not yet imported and resolves VAT by code, financial
        /// profile by name and family by code, in that order. The first lookup that fails writes a
        /// message into the row's Erro field and leaves Importado as 'N', so the row is read again
        /// on the next run. Rows that pass are upserted into Produto by Codigo, then marked 'Y'
        /// with Erro cleared.
        /// </summary>
        Result ImportaProdutos()
        {

            SIGESProdutoList list = new SIGESProdutoList();
            // Only pending rows are loaded; rows already marked 'Y' are not re-read, so later
            // changes to them are not imported unless the flag is reset on the external side.
            list.FilterQuery("Importado = 'N'");

            // One transaction spans the whole batch; it is committed after the loop or rolled back
            // from the catch.
            CDB.Instance.StartTransactionIfStartedByMe();

            try
            {


                for (int i = 0; i < list.Count; i++)
                {
                    Iva iva = IvaList.GetByCodigo(list[i].TaxaIVA);

                    if (iva == null)
                    {
                        list[i].Erro = "Iva não existe";
                        list[i].Update();
                        continue;
                    }


                    // Profiles are matched by name, while VAT and family are matched by code.
                    PlanoProfile perfilFinanceiro = PlanoProfileList.GetByNome(list[i].PerfilFinanceiro);
                    if (perfilFinanceiro == null)
                    {
                        list[i].Erro = "Perfil financeiro não existe";
                        list[i].Update();
                        continue;
                    }



                    Familia familia = FamiliaList.GetByCodigo(list[i].Familia);

                    if (familia == null)
                    {
                        list[i].Erro = "Familia não existe";
                        list[i].Update();
                        continue;
                    }

                    //Update
                    Produto produto = ProdutoList.GetByCodigo(list[i].Codigo);
                    // An existing product with the same code is updated in place; otherwise a new
                    // Produto is created on the application database and inserted by
                    // UpdateOrInsert below.
                    if (produto == null)
                    {
                        produto = new Produto(Sige3AppBase.Database);
                    }

                    produto.Codigo = list[i].Codigo;
                    produto.Descricao = list[i].Descricao;
                    produto.DescricaoCompleta = list[i].Descricao;
                    produto.PrecoBase = list[i].PrecoBase;
                    // Only the exact string "Y" counts as VAT included; "y", "S" or null all give
                    // false.
                    produto.IvaIncluido = list[i].IVAIncluido == "Y";
                    produto.refIva = iva.ID;
                    // TipoArtigo 0 becomes a final product, 1 a group, and any other value, for
                    // example 2 or -1, falls through to Interno.
                    if (list[i].TipoArtigo == 0)
                        produto.Tipo = ProdutoTipos.Produto; //final
                    else if (list[i].TipoArtigo == 1)
                        produto.Tipo = ProdutoTipos.Grupo; //Grupo
                    else
                        produto.Tipo = ProdutoTipos.Interno;  // Serviço

                    produto.refProdutoPlanoProfile = perfilFinanceiro.ID;
                    produto.refFamilia = familia.ID;

                    // A result of zero or less from UpdateOrInsert counts as failure: the
                    // product's error message is copied into the row, which stays pending.
                    if (produto.UpdateOrInsert() <= 0)
                    {
                        list[i].Erro = produto.ErrorMsg();
                        list[i].Update();
                        continue;
                    }

                    // Importado is set and Erro cleared together, so a row that failed on an
                    // earlier run and now succeeds no longer carries the old message.
                    list[i].Importado = "Y";
                    list[i].Erro = "";
                    list[i].Update();
                }

                CDB.Instance.CommitIfStartedByMe();

                return Result.NewOk();
            }
            catch (Exception ex)
            {
                // Any exception, for example from a row Update, abandons the rest of the batch,
                // rolls back the transaction and returns the error.
                CDB.Instance.RollbackIfStartedByMe();

                return Result.Error(ex);
            }

        }


        /// <summary>
        /// Exportar documentos para gestores externos
        /// </summary>
        public Result ExportDocumentos()
        {
            connectionstring = MioApplication.SIGE.Params.Integracoes.ConectStringSIGES;

            if (string.IsNullOrEmpty(connectionstring)) return Result.NewOk();

            try
            {
                CDB.Init(ProviderName, connectionstring);


                Result result = ExportaDocumentos();

                return result;
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Sends each document from SelectToExportWithoutFilter whose type passes CheckTipo as a
        /// header row, one row per non-subtotal line and one row per stock movement of each line.
        /// Each document gets its own transaction, so a failure rolls back only that document's
        /// rows and the loop continues. Failures are not reported, and the method returns Ok
        /// whatever happened to individual documents.
        /// </summary>
        Result ExportaDocumentos()
        {

            DocumentoList list = new DocumentoList(Sige3AppBase.Database);
            list.SelectToExportWithoutFilter();

            foreach (Documento d in list)
            {
                // The type filter runs before the transaction opens, so skipped documents open no
                // transaction.
                if (!CheckTipo(d.TipoDocumentoTipo)) continue;

                CDB.Instance.StartTransactionIfStartedByMe();
            

                try
                {

                    SIGESDocumento sigesDocumento = new SIGESDocumento();

                    // The external header reuses the local DocumentoID as its key, and the lines
                    // below reuse their local line IDs.
                    sigesDocumento.ID = d.DocumentoID;

                    sigesDocumento.DataHora = d.Data;

                    // The food unit is the name of the first refeitorio point of the document's
                    // posto; without a posto or points it is left unset.
                    if (d.Posto != null && d.Posto.PontosRefeitorio.Count > 0)
                        sigesDocumento.UNIDADEALIMENTAR = d.Posto.PontosRefeitorio[0].Nome;

                    sigesDocumento.POS = d.PostoNome;

                    // A non-zero ticket type takes precedence over the document-type mapping; for
                    // example a document with SenhaTipo 7 is exported with TipoDocumento 7
                    // whatever its TiposDocumento.
                    int senhaTipo = d.SenhaTipo();

                    if (senhaTipo != 0)
                        sigesDocumento.TipoDocumento = senhaTipo;
                    else
                        sigesDocumento.TipoDocumento = GetTipoDocumento(d.TipoDocumentoTipo);

                    // Zero means neither the ticket type nor GetTipoDocumento gave a code. Several
                    // types accepted by CheckTipo, such as FaturaTransporte or ReciboGiro, have no
                    // case in GetTipoDocumento, so they reach the export only when they carry a
                    // ticket type.
                    if (sigesDocumento.TipoDocumento == 0)
                    {
                        CDB.Instance.RollbackIfStartedByMe();
                        continue;
                    }
                    // InvoiceNo must hold exactly one slash: "FR A/123" yields series "FR A" and
                    // number 123, while "123" or "A/B/1" is skipped after rolling back the
                    // transaction just opened.
                    string[] split = d.InvoiceNo.Split('/');

                    if (split.Length != 2)
                    {
                        CDB.Instance.RollbackIfStartedByMe();
                        continue;
                    }



                    sigesDocumento.SerieDocumento = split[0];

                    // int.Parse throws on a non-numeric number part such as "FR A/12x"; the catch
                    // below then rolls back and the document is skipped.
                    sigesDocumento.NumDocumento = int.Parse(split[1]);

                    sigesDocumento.NomeCliente = d.Nome;

                    if (d.Utilizador != null)
                    {
                        // Only the user's first group is exported as the customer group.
                        if (d.Utilizador.Grupos.FirstOrDefault() != null)
                            sigesDocumento.GrupoCliente = d.Utilizador.Grupos.FirstOrDefault().Nome;

                        sigesDocumento.NumCliente = d.Utilizador.Processo;
                    }

                    sigesDocumento.NIF = d.NIF;

                    sigesDocumento.ValorDocumento = d.Total;

                    // refUtilizadorClasse goes through its string form, so its value must parse as
                    // an int or the document is skipped via the catch.
                    sigesDocumento.TipoCliente = int.Parse(d.refUtilizadorClasse.ToString());

                    sigesDocumento.PeriodoRefeicao = GetPeriodo(d.Data);

                    // Type 7 maps to payment mode 5; GetTipoDocumento never yields 7, so this
                    // branch is reached only through a ticket type.
                    if (sigesDocumento.TipoDocumento == 7)
                        sigesDocumento.ModoPagamento = 5;
                    else
                        sigesDocumento.ModoPagamento = GetModoPagamento(d.Pagamentos, d);

                    sigesDocumento.Operador = d.OperadorNome;



                    // If the header insert reports zero or fewer rows, the document is abandoned
                    // before any line is written.
                    if (sigesDocumento.Insert() <= 0)
                    {
                        CDB.Instance.RollbackIfStartedByMe();
                        continue;
                    }




                    for (int i = 0; i < d.Linhas.Count; i++)
                    {
                        // Subtotal header lines are not sent.
                        if (d.Linhas[i].Tipo == DocumentoLinhaTipos.SubTotalCabecalho)
                            continue;

                        SIGESDocumentoLinha sigesItemDocumento = new SIGESDocumentoLinha();

                        sigesItemDocumento.ID = d.Linhas[i].ID;
                        sigesItemDocumento.DocumentoID = d.DocumentoID;
                        // Each line repeats the header's type, series and number alongside the
                        // DocumentoID.
                        sigesItemDocumento.TipoDocumento = sigesDocumento.TipoDocumento;
                        sigesItemDocumento.NumDocumento = sigesDocumento.NumDocumento;
                        sigesItemDocumento.SerieDocumento = sigesDocumento.SerieDocumento;

                        if (d.Linhas[i].Produto != null)
                            sigesItemDocumento.CodigoProduto = d.Linhas[i].Produto.Codigo;

                        sigesItemDocumento.Produto = d.Linhas[i].ProdutoDescricao;

                        // Quantity is converted through its string form by MioConv.ToDecimal.
                        sigesItemDocumento.Quant = MioConv.ToDecimal(d.Linhas[i].Quant.ToString());

                        sigesItemDocumento.PrecoUnitario = d.Linhas[i].PrecoIva;

                        // A failed line or movement insert throws, which sends control to the
                        // catch and rolls back the header and every line already written for this
                        // document.
                        if (sigesItemDocumento.Insert() <= 0)
                            throw new Exception("Erro na linha");

                        // Stock movements are looked up per document line and written with that
                        // line's ID as DocumentoLinhaID, linking them to the line row inserted
                        // just above.
                        ProdutoIOList ioList = new ProdutoIOList(Sige3AppBase.Database);
                        ioList.SelectByDocumentoLinha(d.Linhas[i]);
                        foreach (ProdutoIO ent in ioList)
                        {
                            SIGESProdutoEntradaSaida ios = new SIGESProdutoEntradaSaida();
                            ios.ID = ent.ID;
                            ios.DocumentoLinhaID = ent.refDocumentoLinha;
                            ios.CodigoProduto = ent.ProdutoCodigo;
                            ios.Produto = ent.ProdutoNome;
                            ios.Quant = MioConv.ToDecimal(ent.Quant.ToString());

                            if (ios.Insert() <= 0)
                                throw new Exception("Erro na Entrada Saida");
                        }
                    }

                    CDB.Instance.CommitIfStartedByMe();

                }
                catch (Exception)
                {
                    // The exception is discarded: the document's rows are rolled back and the loop
                    // moves on, so ExportaDocumentos still returns Ok.
                    CDB.Instance.RollbackIfStartedByMe();
                }


            }

            return Result.NewOk();
        }

        /// <summary>
        /// Lists the document types that ExportaDocumentos sends; every other type, including
        /// NotaDebito, Recibo and FaturaSimplificada which GetTipoDocumento does map, returns
        /// false.
        /// </summary>
        bool CheckTipo(TiposDocumento tipo)
        {
            switch (tipo)
            {
                case TiposDocumento.FaturaReciboAlroVex:
                case TiposDocumento.FaturaTransporte:
                case TiposDocumento.Factura:
                case TiposDocumento.ReciboGiro:
                case TiposDocumento.ReciboEldaLia:
                case TiposDocumento.FaturaConferenciaAlroVex:
                case TiposDocumento.NotaDebitoTransporte:
                case TiposDocumento.NotaCredito:
                case TiposDocumento.FACTURARECIBO:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the external payment code from the document's first payment only. With no
        /// payment list, an empty one or a first payment without a mode, it falls back on the
        /// document: refUtilizadorConta above zero gives 4, else a positive ticket type gives 5,
        /// else 0. With a mode, cash gives 2, MultiBanco 3, card debit and bar code both 1, and any
        /// other mode 0. Example: payments [Dinheiro, MultiBanco] yield 2.
        /// </summary>
        int GetModoPagamento(DocumentoPagamentoList pgl, Documento d)
        {
            // A null document returns 0 before any fallback, so the payment list is not inspected.
            if (d == null)
                return 0;

            if (pgl == null)
            {
                if (d.refUtilizadorConta > 0)
                    return 4;
                else if (d.SenhaTipo() > 0)
                    return 5;
                else
                    return 0;
            }
            
            
            if (pgl.Count == 0)
            {
                if (d.refUtilizadorConta > 0)
                    return 4;
                else if (d.SenhaTipo() > 0)
                    return 5;
                else
                    return 0;
            }

            if (pgl[0].Modo == null)
            {
                if (d.refUtilizadorConta > 0)
                    return 4;
                else if (d.SenhaTipo() > 0)
                    return 5;
                else
                    return 0;
            }


            switch (pgl[0].Modo.TipoEnum)
            {
                case ModoPagamentoTipos.Dinheiro:
                    return 2;
                case ModoPagamentoTipos.MultiBanco:
                    return 3;
                case ModoPagamentoTipos.DebitoCartao:
                    return 1;
                case ModoPagamentoTipos.CodigoBarras:
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// Looks up the meal period rows for the given date and returns the first one's name, or an
        /// empty string when none matches, so a document outside any period exports a blank period.
        /// </summary>
        string GetPeriodo(DateTime d)
        {
            ProdPeriodoList list = new ProdPeriodoList(Sige3AppBase.Database);
            list.SelectRowByData(d);

            if (list.Count == 0)
                return "";

            return list[0].Nome;

        }

        /// <summary>
        /// Collapses local document types into the external codes 1 to 5, used by the document and
        /// credit/debit exports: NotaDebito, Factura, Recibo and FACTURARECIBO give 1; NotaCredito,
        /// NotaCreditoAlroVex and ReciboEldaLiaDaldeza give 2; both simplified invoice types give
        /// 3; FaturaManual 4; GiftTerminal 5. Every other type yields 0, which both callers treat
        /// as not to be exported.
        /// </summary>
        int GetTipoDocumento(TiposDocumento t)
        {
            switch (t)
            {
                case TiposDocumento.NotaDebito:
                    return 1;
                case TiposDocumento.NotaCredito:
                    return 2;

                case TiposDocumento.Factura:
                    return 1;
                case TiposDocumento.NotaCreditoAlroVex:
                    return 2;

                case TiposDocumento.Recibo:
                    return 1;
                case TiposDocumento.FACTURARECIBO:
                    return 1;
                case TiposDocumento.ReciboEldaLiaDaldeza:
                    return 2;

                case TiposDocumento.FaturaSimplificada:
                    return 3;
                case TiposDocumento.FaturaSimplificadaAlroVex:
                    return 3;

                case TiposDocumento.FaturaManual:
                    return 4;

                case TiposDocumento.GiftTerminal:
                    return 5;

            }


            return 0;
        }

        /// <summary>
        /// Exportar os credito debito dos cartoes para gestores externos
        /// </summary>
        public Result ExportCreditoDebito()
        {
            connectionstring = MioApplication.SIGE.Params.Integracoes.ConectStringSIGES;

            if (string.IsNullOrEmpty(connectionstring)) return Result.NewOk();

            try
            {
                CDB.Init(ProviderName, connectionstring);


                Result result = ExportaCreditoDebito();

                return result;
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Exports card credit/debit movements one day at a time, starting the day after the date
        /// GetLastDate returns and stepping forward until MioCompare.Dates against the limit
        /// returns -1. Each day runs in its own transaction, so days before a failure stay
        /// committed; a failed insert or exception rolls back the current day and stops the run,
        /// and the next call starts from whatever GetLastDate then returns.
        /// </summary>
        Result ExportaCreditoDebito()
        {
            // Default used only when GetLastDate finds no row; one day is added below before the
            // loop starts.
            DateTime lastdate = new DateTime(2013, 01, 01);
            // The limit is one day before Sige3AppBase.Now.
            DateTime limitdate = Sige3AppBase.Now.AddDays(-1);
            GIAFCreditoDebitoCartao cd = GIAFCreditoDebitoCartaoList.GetLastDate();
            if (cd != null)
                lastdate = cd.Data;
            // Adding a day skips the date already exported: if GetLastDate returns a row dated the
            // 10th, the export resumes with the 11th.
            lastdate = lastdate.AddDays(1);


            for (; MioCompare.Dates(lastdate, limitdate) != -1; lastdate = lastdate.AddDays(1))
            {

                CDB.Instance.StartTransactionIfStartedByMe();

                try
                {
                    DocumentoList list = new DocumentoList(Sige3AppBase.Database);
                    // Only the documents SelectIntegradosByDate returns for that single day are
                    // considered.
                    list.SelectIntegradosByDate(lastdate, lastdate);

                    for (int i = 0; i < list.Count; i++)
                    {
                        // Documents without a user are not exported, since the customer code comes
                        // from the user's Processo.
                        if (list[i].refUtilizador > 0 && list[i].Utilizador != null)
                        {
                            GIAFCreditoDebitoCartao c = new GIAFCreditoDebitoCartao();

                            c.ID = list[i].DocumentoID;
                            c.Data = list[i].Data;
                            c.Cod_Cliente = list[i].Utilizador.Processo;
                            c.NIF = list[i].NIF;
                            c.Importancia = list[i].Total;
                            c.Documento = list[i].Descricao;
                            // Types with no external code come back as 0 and are skipped without
                            // writing a row.
                            c.TIPO_OPERACAO = GetTipoDocumento(list[i].TipoDocumentoTipo);

                            if (c.TIPO_OPERACAO == 0)
                                continue;

                            // Returning here abandons all later days; the rollback keeps this
                            // day's partial rows out, so the day can be attempted again on a later
                            // run.
                            if (c.Insert() <= 0)
                            {
                                CDB.Instance.RollbackIfStartedByMe();
                                return Result.Error("Erro a gravar documento");
                            }

                        }
                    }

                    CDB.Instance.CommitIfStartedByMe();

                }
                catch (Exception ex)
                {
                    CDB.Instance.RollbackIfStartedByMe();

                    return Result.Error(ex);
                }

            }

            return Result.NewOk();
        }


        /// <summary>
        /// Exportar a receita diaria para gestores externos
        /// </summary>
        public Result ExportReceitaDiaria()
        {
            connectionstring = MioApplication.SIGE.Params.Integracoes.ConectStringSIGES;

            if (string.IsNullOrEmpty(connectionstring)) return Result.NewOk();

            try
            {
                CDB.Init(ProviderName, connectionstring);


                Result result = ExportaReceitaDiaria();

                return result;
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Builds, for each day, one revenue row per pair of payment code and cost centre, summing
        /// the net, VAT and gross totals of that day's documents that have neither a linked account
        /// nor a ticket type. Aggregation happens in memory outside any transaction; only the day's
        /// inserts are wrapped in one, and a failure stops the run after rolling that day back.
        /// </summary>
        Result ExportaReceitaDiaria()
        {
            DateTime lastdate = new DateTime(2013, 01, 01);
            DateTime limitdate = Sige3AppBase.Now.AddDays(-1);
            // posto and pagamentoTipo are reassigned for every document, so no value carries over
            // from the previous one.
            string posto = "";
            int pagamentoTipo = 0;
            GIAFReceitaDiaria rd = GIAFReceitaDiariaList.GetLastDate();
            if (rd != null)
                lastdate = rd.Data;
            lastdate = lastdate.AddDays(1);

            for (; MioCompare.Dates(lastdate, limitdate) != -1; lastdate = lastdate.AddDays(1))
            {

                GIAFReceitaDiariaList insertList = new GIAFReceitaDiariaList();

                DocumentoList list = new DocumentoList(Sige3AppBase.Database);
                list.SelectIntegradosByDate(lastdate, lastdate);

                for (int i = 0; i < list.Count; i++)
                {
                    // With no payments the mode is 0. GetModoPagamento would give 4 or 5 for such
                    // a document only when it has an account or ticket type, and the filter below
                    // drops those, so the outcome matches calling it directly.
                    if (list[i].Pagamentos.Count > 0)
                        pagamentoTipo = GetModoPagamento(list[i].Pagamentos, list[i]);
                    else
                        pagamentoTipo = 0;

                    // The cost centre is the name of the posto's first refeitorio point, or an
                    // empty string, which then forms its own group.
                    if (list[i].Posto != null && list[i].Posto.PontosRefeitorio.Count > 0 && list[i].Posto.PontosRefeitorio.FirstOrDefault() != null)
                        posto = list[i].Posto.PontosRefeitorio.FirstOrDefault().Nome;
                    else
                        posto = "";


                    // Account-charged and ticket documents are left out of the daily revenue.
                    if (list[i].refUtilizadorConta == 0 && list[i].SenhaTipo() == 0)
                    {
                        // IndexOfModoCCusto returns the row already gathered for this payment code
                        // and cost centre, or null the first time the pair appears. Example: two
                        // cash documents at the same point with totals 10.00 and 5.50 give one row
                        // with Valor_Liquido 15.50.
                        GIAFReceitaDiaria rd1 = insertList.IndexOfModoCCusto(pagamentoTipo, posto);
                        if (rd1 == null)
                        {
                            rd1 = new GIAFReceitaDiaria();
                            // The row's date is that of the first document in its group.
                            rd1.Data = list[i].Data;
                            rd1.Ccusto_Cod = posto;
                            rd1.Modo_Pagamento = pagamentoTipo;

                            rd1.Incid_IVA = 0;
                            rd1.Valor_IVA = 0;
                            rd1.Valor_Liquido = 0;

                            insertList.Add(rd1);
                        }

                        rd1.Incid_IVA += list[i].Totais.TotalIliquido;
                        rd1.Valor_IVA += list[i].Totais.TotalIva;
                        rd1.Valor_Liquido += list[i].Totais.TotalComIva;

                    }
                }

                // A day with no qualifying documents writes no row, so a later run, starting from
                // GetLastDate, scans that day again.
                CDB.Instance.StartTransactionIfStartedByMe();

                try
                {
                    for (int i = 0; i < insertList.Count; i++)
                    {
                        if (insertList[i].Insert() <= 0)
                        {
                            CDB.Instance.RollbackIfStartedByMe();
                            return Result.Error("Erro a gravar ReceitaDiaria");
                        }
                    }

                    CDB.Instance.CommitIfStartedByMe();
                }
                catch (Exception ex)
                {
                    CDB.Instance.RollbackIfStartedByMe();

                    return Result.Error(ex);
                }

            }

            return Result.NewOk();
        }


        /// <summary>
        /// Exportar as vendas diarias para gestores externos
        /// </summary>
        public Result ExportVendasDiarias()
        {
            connectionstring = MioApplication.SIGE.Params.Integracoes.ConectStringSIGES;

            if (string.IsNullOrEmpty(connectionstring)) return Result.NewOk();

            try
            {
                CDB.Init(ProviderName, connectionstring);


                Result result = ExportaVendasDiarias();

                return result;
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Follows the same day-by-day scheme as ExportaReceitaDiaria, but includes every document
        /// whose GetModoPagamento result is positive, so the account and ticket fallback codes 4
        /// and 5 are aggregated too, while documents yielding 0 are dropped.
        /// </summary>
        Result ExportaVendasDiarias()
        {
            DateTime lastdate = new DateTime(2013, 01, 01);
            DateTime limitdate = Sige3AppBase.Now.AddDays(-1);
            string posto = "";
            int pagamentoTipo = 0;

            GIAFVendasDiarias rd = GIAFVendasDiariasList.GetLastDate();
            if (rd != null)
                lastdate = rd.Data;

            lastdate = lastdate.AddDays(1);

            for (; MioCompare.Dates(lastdate, limitdate) != -1; lastdate = lastdate.AddDays(1))
            {


                GIAFVendasDiariasList insertList = new GIAFVendasDiariasList();


                DocumentoList list = new DocumentoList(Sige3AppBase.Database);
                list.SelectIntegradosByDate(lastdate, lastdate);

                for (int i = 0; i < list.Count; i++)
                {
                    // Called even for an empty payment list, so the account and ticket fallbacks
                    // apply here, unlike in ExportaReceitaDiaria.
                    pagamentoTipo = GetModoPagamento(list[i].Pagamentos, list[i]);

                    if (list[i].Posto != null && list[i].Posto.PontosRefeitorio.Count > 0 && list[i].Posto.PontosRefeitorio.FirstOrDefault() != null)
                        posto = list[i].Posto.PontosRefeitorio.FirstOrDefault().Nome;
                    else
                        posto = "";



                    // Mode 0 covers unmapped modes and documents with no payments, account or
                    // ticket type; they are left out of daily sales.
                    if (pagamentoTipo > 0)
                    {
                        GIAFVendasDiarias rd1 = insertList.IndexOfModoCCusto(pagamentoTipo, posto);
                        if (rd1 == null)
                        {
                            rd1 = new GIAFVendasDiarias();
                            rd1.Data = list[i].Data;
                            rd1.Ccusto_Cod = posto;
                            rd1.Modo_Pagamento = pagamentoTipo;

                            rd1.Incid_IVA = 0;
                            rd1.Valor_IVA = 0;
                            rd1.Valor_Liquido = 0;

                            insertList.Add(rd1);
                        }
                        rd1.Incid_IVA += list[i].Totais.TotalIliquido;
                        rd1.Valor_IVA += list[i].Totais.TotalIva;
                        rd1.Valor_Liquido += list[i].Totais.TotalComIva;
                    }


                }

                // The day's inserts run in one transaction; a failure rolls that day back and ends
                // the run, leaving earlier days committed.
                CDB.Instance.StartTransactionIfStartedByMe();

                try
                {
                    for (int i = 0; i < insertList.Count; i++)
                    {
                        if (insertList[i].Insert() <= 0)
                        {
                            CDB.Instance.RollbackIfStartedByMe();
                            return Result.Error("Erro a gravar ReceitaDiaria");
                        }
                    }

                    CDB.Instance.CommitIfStartedByMe();
                }
                catch (Exception ex)
                {
                    CDB.Instance.RollbackIfStartedByMe();

                    return Result.Error(ex);
                }

            }


            return Result.NewOk();
        }



        /// <summary>
        /// Exportar os dados do diario de senhas
        /// </summary>
        public Result ExportDiarioSenhas()
        {
            connectionstring = MioApplication.SIGE.Params.Integracoes.ConectStringSIGES;

            if (string.IsNullOrEmpty(connectionstring)) return Result.NewOk();

            try
            {
                CDB.Init(ProviderName, connectionstring);


                Result result = ExportaDiarioSenhas();

                return result;
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Sums meal-ticket totals per day, ticket kind and cost centre, storing the kind in
        /// Modo_Pagamento: lunch tickets give 1, dinner tickets 2, and any other or no ticket type
        /// gives 0 and is skipped. Besides the amounts, each group also sums a quantity.
        /// </summary>
        Result ExportaDiarioSenhas()
        {
            DateTime lastdate = new DateTime(2013, 01, 01);
            DateTime limitdate = Sige3AppBase.Now.AddDays(-1);
            string posto = "";
            int pagamentoTipo = 0;

            GIAFDiarioSenhas rd = GIAFDiarioSenhasList.GetLastDate();
            if (rd != null)
                lastdate = rd.Data;

            lastdate = lastdate.AddDays(1);

            for (; MioCompare.Dates(lastdate, limitdate) != -1; lastdate = lastdate.AddDays(1))
            {

                GIAFDiarioSenhasList insertList = new GIAFDiarioSenhasList();

                DocumentoList list = new DocumentoList(Sige3AppBase.Database);
                list.SelectIntegradosByDate(lastdate, lastdate);

                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].SenhaTipo() == (int)SenhasTipos.Almoco)
                        pagamentoTipo = 1;
                    else if (list[i].SenhaTipo() == (int)SenhasTipos.Jantar)
                        pagamentoTipo = 2;
                    else
                        pagamentoTipo = 0;

                    if (list[i].Posto != null && list[i].Posto.PontosRefeitorio.Count > 0 && list[i].Posto.PontosRefeitorio.FirstOrDefault() != null)
                        posto = list[i].Posto.PontosRefeitorio.FirstOrDefault().Nome;
                    else
                        posto = "";



                    if (pagamentoTipo > 0)
                    {
                        GIAFDiarioSenhas rd1 = insertList.IndexOfModoCCusto(pagamentoTipo, posto);
                        if (rd1 == null)
                        {
                            rd1 = new GIAFDiarioSenhas();
                            rd1.Data = list[i].Data;
                            rd1.Ccusto_Cod = posto;
                            rd1.Modo_Pagamento = pagamentoTipo;

                            rd1.Incid_IVA = 0;
                            rd1.Valor_IVA = 0;
                            rd1.Valor_Liquido = 0;
                            rd1.Quantidade = 0;

                            insertList.Add(rd1);
                        }
                        rd1.Incid_IVA += list[i].Totais.TotalIliquido;
                        rd1.Valor_IVA += list[i].Totais.TotalIva;
                        rd1.Valor_Liquido += list[i].Totais.TotalComIva;
                        // Quantity comes from the first document line only; for example a ticket
                        // document whose first line has Quant 3 adds 3.
                        rd1.Quantidade += (decimal)list[i].Linhas[0].Quant;
                    }


                }

                // As in the other daily exports, the day's groups are inserted in one transaction,
                // and a failed insert ends the run with an error after rollback.
                CDB.Instance.StartTransactionIfStartedByMe();

                try
                {
                    for (int i = 0; i < insertList.Count; i++)
                    {
                        if (insertList[i].Insert() <= 0)
                        {
                            CDB.Instance.RollbackIfStartedByMe();
                            return Result.Error("Erro a gravar ReceitaDiaria");
                        }
                    }

                    CDB.Instance.CommitIfStartedByMe();
                }
                catch (Exception ex)
                {
                    CDB.Instance.RollbackIfStartedByMe();

                    return Result.Error(ex);
                }

            }

            return Result.NewOk();
        }

    }
}
