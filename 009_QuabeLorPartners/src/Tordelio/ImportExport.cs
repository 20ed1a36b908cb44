/*
 * Synchronises data between the application database and a second database that `CDB.Init` opens.
 * `Execute` pushes users, product groups, plan profiles, receipts with their lines, and attendance
 * records into `Entidade*` tables. `Importa` and `ProcessarImportacao` load pending
 * `EntidadeProduto` rows into a grid and write the chosen ones back as `Produto` records. Both
 * entry points call `CDB.Init` before any work; the `Entidade*` types are created without a
 * database argument, while the application-side lists take `Sige3AppBase.Database`. Each step
 * resets the optional progress bar to its own count. Users export incrementally from a stored
 * timestamp, and receipts and attendance from the highest ID already exported.
 */
using System;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Applications;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Utilizadores;
using BusinessLayer.ViewModels;
using QuabeLor.Business.Tr2000;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Forms.Common;
using System.Data.SqlClient;
using QuabeLor.Data.Access;
using QuabeLor.Business;
using QuabeLor.ActivityLogs;

namespace Tordelio
{
    public class ImportExport
    {
        /// <summary>
        /// Backing field for `pb`; while it is null, `ActualizaPB` does nothing and the export runs
        /// without progress display.
        /// </summary>
        MioProgressBar _pb;
        /// <summary>
        /// Runs the full export and reports success as a bool; an exception in any step stops the
        /// later steps, but records already written stay written, because each one is inserted or
        /// updated on its own.
        /// </summary>
        public bool Execute()
        {
            string Conect = MioApplication.SIGE.Params.Integracoes.ConectTordeLio;
            if (string.IsNullOrEmpty(Conect))
            {
                // Used only when the integration parameter is null or empty.
                Conect = @"Server=develop.example;database=TordeLio_SIGE;User ID=admin;Password=YOUR_PASSWORD";
            }
            try
            {
                CDB.Init("System.Data.SqlClient", Conect);
                Export();
                return true;
            }
            catch (Exception err)
            {
                // The exception is logged and not rethrown, so the caller learns only that the
                // export returned false.
                MioApplicationBase.Log(err);
                return false;
            }
        }

        public MioProgressBar pb
        {
            get { return _pb; }
            set { _pb = value; }
        }

        /// <summary>
        /// Shows `conta` of `total` on the bar, then runs `DoEvents` so the form repaints and
        /// handles input during these long synchronous loops.
        /// </summary>
        void ActualizaPB(int conta, int total)
        {
            if (pb == null) return;
            pb.Maximum = total;
            pb.Value = conta;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Initialises the connection like `Execute`, with its own fallback connection string, and
        /// fills the grid with pending products; unlike `Execute`, a failure is not logged.
        /// </summary>
        public bool Importa(MioDataGridView grid)
        {
            string Conect = MioApplication.SIGE.Params.Integracoes.ConectTordeLio;
            if (string.IsNullOrEmpty(Conect))
            {
                Conect = @"Server=.\sqlexpress;database=TordeLio_SIGE;User ID=sigeadmin;Password=YOUR_PASSWORD";
            }
            try
            {
                CDB.Init("System.Data.SqlClient", Conect);
                Importar(grid);
                return true;
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Binds the grid to products whose `dataImportacao` is still null; `ProcessarImportacao`
        /// stamps that field on imported and refused rows, so those rows drop out of the next load.
        /// </summary>
        void Importar(MioDataGridView grid)
        {
            EntidadeProdutoList list = new EntidadeProdutoList();
            list.FilterQuery("dataImportacao is null");
            grid.DataSource = list;
        }

        /// <summary>
        /// Step order is fixed; if one step throws, none of the following steps run.
        /// </summary>
        void Export()
        {
            ProcessaUtilizadores();
            ProcessarGrupoProdutos();
            ProcessarPerfilProdutos();
            ProcessarRecibos();
            ProcessarAssiduidade();
        }

        /// <summary>
        /// Exports guardian users changed since the last run into the portaria user table, keyed by
        /// process number. The last run time is read from config key `LastExportAlunos`; when it is
        /// missing or will not parse, the 1 Jan 1900 cutoff makes this a full export.
        /// </summary>
        void ProcessaUtilizadores()
        {
            bool Insert = false;
            int idx = -1;
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            ConfigParamList cpl = new ConfigParamList(Sige3AppBase.Database);
            cpl.SelectByChave("LastExportAlunos");
            // Captured before the changes are read, so a user changed while this method runs is
            // picked up again on the next run.
            DateTime data = Sige3AppBase.Now;
            ConfigParam cp = cpl.FirstOrDefault();
            if (cp == null)
                list.GetUpdates(new DateTime(1900, 1, 1));
            else
            {
                DateTime d;
                if (!DateTime.TryParse(cp.Valor, out d))
                    list.GetUpdates(new DateTime(1900, 1, 1));
                else
                    list.GetUpdates(d);
            }
            // Every portaria user is loaded once so each exported user can be matched against it
            // in memory.
            EntidadeUtilizadorList ListaUtilizadoresPortaria = new EntidadeUtilizadorList();
            ListaUtilizadoresPortaria.SelectAll();
            ActualizaPB(0, list.Count);
            for (int i = 0; i < list.Count; i++)
            {
                // Logged for every fetched user, including those skipped just below.
                RegistoAcessoInformacaoHelper.LogRead(ActivityType.Utilizador, list[i].ID.ToString(), null);
                // Only users with a positive process number, not deleted, and of type
                // `Encarregado` are exported.
                if (list[i].Processo <= 0 || list[i].deleted == Deleteds.Deleted)
                    continue;
                if (!list[i].IsTipo(UtilizadorTipos.Encarregado))
                    continue;
                // The portaria key is "1" followed by the process number, so `Processo` 245 is
                // looked up as "1245"; -1 means no existing row, and a new one is inserted.
                idx = ListaUtilizadoresPortaria.IndexOfID ("1" + list[i].Processo.ToString ());
                EntidadeUtilizador eu;
                if (idx == -1)
                {
                    eu = new EntidadeUtilizador();
                    Insert = true;
                }
                else
                {
                    eu = ListaUtilizadoresPortaria[idx];
                    Insert = false;
                }
                Utilizador u = list[i];
                eu.N_Processo = "1" + u.Processo.ToString();
                eu.Nome = u.NomeCompleto;
                eu.NIF = u.NContribuinte;
                eu.MoradaL1 = u.Morada;
                eu.MoradaL2 = u.CodigoPostalDesignacao;
                // Builds the postal code from the first four characters plus "-" and the extension
                // when there is one: "4000" with extension "123" gives "4000-123", and "40001"
                // with none gives "4000". Codes shorter than four characters are kept whole. An
                // empty code leaves `CodPostal` unchanged, so an updated row keeps its previous
                // value.
                if (u.CodigoPostal.Length > 0)
                {
                    if (u.CodigoPostal.Length >= 4)
                    {
                        if (u.CodigoPostalExtencao.Length > 0)
                            eu.CodPostal = u.CodigoPostal.Substring(0, 4) + "-" + u.CodigoPostalExtencao;
                        else
                            eu.CodPostal = u.CodigoPostal.Substring(0, 4);

                    }
                    else
                    {
                        if (u.CodigoPostalExtencao.Length > 0)
                            eu.CodPostal = u.CodigoPostal + "-" + u.CodigoPostalExtencao;
                        else
                            eu.CodPostal = u.CodigoPostal;

                    }

                }

                eu.Localidade = u.Localidade;
                // The same fixed establishment name is written on every exported user.
                eu.Estabelecimento = "Colégio Exemplo";
                eu.Telefone = u.Telemovel;
                eu.DataCriacao = Sige3AppBase.Now;
                // Each written row is flagged as not imported, and `Operacao` records whether this
                // run inserted or updated it.
                eu.Importado = false;
                if (Insert)
                {
                    eu.Operacao = "insert";
                    eu.Insert();
                }
                else
                {
                    eu.Operacao = "update";
                    eu.Update();
                }
                ActualizaPB(i + 1, list.Count);
            }
            // Creates the config row on first use. The run's start time is stored with `ToString`
            // and read back next run by `DateTime.TryParse`, so both depend on the current
            // culture's date format.
            if (cp == null)
            {
                cp = new ConfigParam(Sige3AppBase.Database);
                cp.Chave = "LastExportAlunos";
            }
            cp.Valor = data.ToString();
            cp.UpdateOrInsert();
        }

        /// <summary>
        /// Exports valid access events as attendance records. The highest `registoAssiduidadeID`
        /// already exported (0 if none) is passed to `SelectByUtilizadorNaoExportado` for each user
        /// of each `TR2000` profile. An event is exported only if it has a `Local`, its access
        /// point belongs to that profile, and its user has a positive process number.
        /// </summary>
        void ProcessarAssiduidade()
        {
            int conta = 0;
            long ID = 0;
            bool inserir = false;
            UtilizadorList utiliz;
            AcessoPontoList pontos;
            UtilizadorAcessoList lista;
            EntidadeRegistoAssiduidade eReg;
            EntidadeRegistoAssiduidadeList lista2 = new EntidadeRegistoAssiduidadeList();
            // Sorted descending and limited to one row, so `lista2[0]` holds the largest exported
            // ID.
            lista2.FilterOrder("registoAssiduidadeID DESC", 1);
            if (lista2.Count > 0)
                ID = lista2[0].registoAssiduidadeID;
            TR2000PerfilList perfilList = new TR2000PerfilList(Sige3AppBase.Database);
            perfilList.SelectAll();
            foreach (TR2000Perfil p in perfilList)
            {
                utiliz = p.GetUtilizadorList();
                pontos = p.GetListaAcessos();
                foreach (Utilizador u in utiliz)
                {
                    lista = new UtilizadorAcessoList(Sige3AppBase.Database);

                    lista.SelectByUtilizadorNaoExportado(u, ID);
                    for (int i = 0; i < lista.Count; i++)
                    {
                        if (lista[i].TipoAcesso == AccessValidation.Valido)
                        {
                            inserir = false;
                            // `inserir` becomes true at the first profile access point whose ID
                            // equals the event's `refPontoAcesso`, and the loop stops there; with
                            // no match, or a null `Local`, it stays false.
                            for (int j = 0; j < pontos.Count; j++)
                            {
                                if (lista[i].Local != null && lista[i].refPontoAcesso == pontos[j].ID)
                                {
                                    inserir = true;
                                    break;
                                }
                                inserir = false;
                            }
                            // The single `&` evaluates both operands, so `Utilizador.Processo` is
                            // read even when `inserir` is false.
                            if (lista[i].Utilizador.Processo > 0 & inserir)
                            {
                                eReg = new EntidadeRegistoAssiduidade();
                                // The access ID, cast to int, becomes the exported key that the
                                // next run reads back as its starting point.
                                eReg.registoAssiduidadeID = (int)lista[i].UtilizadorAcessoID;
                                eReg.dataOcorrencia = lista[i].Data;
                                eReg.codigoTerceiro = lista[i].Utilizador.Processo.ToString();
                                eReg.Insert();
                            }
                            MioApplication.DoEvents();
                        }
                    }
                    MioApplication.DoEvents();
                }
                conta++;
                // Progress is counted per profile, not per user or per event.
                ActualizaPB(conta, perfilList.Count);
            }
        }

        /// <summary>
        /// Exports sales documents as receipts, starting from the highest `reciboID` already
        /// exported (0 if none), which is passed to `SelectByID`. Only documents whose type passes
        /// `VerificaTipoDocumento` are written, and each inserted receipt is followed by its lines.
        /// </summary>
        void ProcessarRecibos()
        {
            int conta = 0;
            EntidadeRecibo er;
            long ID = 0;
            DocumentoList lista = new DocumentoList(Sige3AppBase.Database);
            EntidadeReciboList reciboLista = new EntidadeReciboList();
            reciboLista.FilterOrder("reciboid desc", 1);
            if (reciboLista.Count > 0)
                ID = reciboLista[0].reciboID;

            lista.SelectByID(ID);
            ActualizaPB(0, lista.Count);
            foreach (Documento doc in lista)
            {
                if (doc.TipoDocumento != null && VerificaTipoDocumento(doc.TipoDocumento.Tipo))
                {
                    er = new EntidadeRecibo();
                    // `DocumentoID` becomes the receipt key, so the next run's highest `reciboID`
                    // reflects the last exported document.
                    er.reciboID = (int)doc.DocumentoID;
                    er.codigoPOS = doc.refPosto.ToString();
                    if (doc != null && doc.Posto != null)
                        er.descricaoPOS = doc.Posto.Nome;
                    er.data = doc.Data;
                    er.dataCriacao = Sige3AppBase.Now;
                    // Documents without a user get a fixed third-party code and description
                    // instead of a process number and name.
                    er.codigoTerceiro = doc.Utilizador == null ? "9002" : doc.Utilizador.Processo.ToString();
                    er.descricaoTerceiro = doc.Utilizador == null ? "Generico Vendas POS" : doc.Utilizador.Nome;
                    er.login = doc.OperadorNome;
                    er.valor = doc.Totais.TotalComIva;
                    // `TipoConta` is 0 when the document has no account, otherwise the account
                    // type as an int.
                    if (doc.Conta != null)
                        er.TipoConta = (int)doc.Conta.Tipo;
                    else
                        er.TipoConta = 0;
                    // Maps the document type to a receipt category code. For example,
                    // `VENDADINHEIRO` gives "2", `NotaDebito` "3", `FACTURARECIBO` "1" and
                    // `Encomenda` "4". Accepted types absent from this switch, such as
                    // `SaftContaCorrente`, `FaturaGlobal` and `FacturaAdiantamento`, leave
                    // `tipoRecibo` unassigned here. The cases that only break are types that never
                    // pass `VerificaTipoDocumento`.
                    switch (doc.TipoDocumento.Tipo)
                    {
                        case TiposDocumento.RelatorioDeMebros:
                        case TiposDocumento.VENDADINHEIRO:
                        case TiposDocumento.VendaADebito:
                        case TiposDocumento.PedidoDebito:
                        case TiposDocumento.ReciboContaCorrente:
                            er.tipoRecibo = "2";
                            break;
                        case TiposDocumento.NotaDebito:
                        case TiposDocumento.NCPositivos:
                        case TiposDocumento.NotaDeCreditoSemStock:
                            er.tipoRecibo = "3";
                            break;
                        case TiposDocumento.FacturaTransporte:
                        case TiposDocumento.FACTURARECIBO:
                        case TiposDocumento.FaturaServicos:
                            er.tipoRecibo = "1";
                            break;
                        case TiposDocumento.OrcamentoECFaturaSimplificada:
                        case TiposDocumento.Encomenda:
                        case TiposDocumento.FaturaCondominios:
                            er.tipoRecibo = "4";
                            break;
                        case TiposDocumento.NotaDeCompra:
                            break;
                        case TiposDocumento.FaturaSimplificada:
                            break;
                        case TiposDocumento.NCPositivosMilhasCartao:
                            break;
                        case TiposDocumento.NCPositivosMilhasPassageiro:
                            break;
                        case TiposDocumento.NCPositivosMilhasOperacionais:
                            break;
                        case TiposDocumento.CobrancaPagamentoAvistaDesmaterializada:
                            break;
                        case TiposDocumento.AcertoContaCorrente:
                            break;
                        case TiposDocumento.DoacaoParaAjustamentoCirculante:
                            break;
                        case TiposDocumento.EntradaStockTransferencia:
                            break;
                    }
                    // The insert result is converted through a string to long, and the lines are
                    // exported only when it is zero or more.
                    if (MioConv.ToLong(er.Insert().ToString()) >= 0)
                        ProcessarReciboLinhas(doc);
                }
                conta++;
                ActualizaPB(conta, lista.Count);
            }
        }

        /// <summary>
        /// Copies every non-comment line of document `d` into receipt lines tied to `d.ID`. The
        /// progress bar is reset to this document's line count, so it switches between document and
        /// line progress during `ProcessarRecibos`.
        /// </summary>
        void ProcessarReciboLinhas(Documento d)
        {
            int conta = 0;
            EntidadeReciboLinha erl;
            DocumentoLinhaList lista = new DocumentoLinhaList(Sige3AppBase.Database);
            lista.SelectByDocumento(d);
            ActualizaPB(0, lista.Count);
            foreach (DocumentoLinha dLinha in lista)
            {
                if (dLinha.Tipo != DocumentoLinhaTipos.Comentario)
                {
                    erl = new EntidadeReciboLinha();
                    erl.linhaid = (int)dLinha.ID;
                    // The quantity is converted to decimal through its string form.
                    erl.quantidade = MioConv.ToDecimal(dLinha.Quant.ToString());
                    erl.reciboid = (int)d.ID;
                    erl.valorUnitario = dLinha.PrecoUnitario;
                    erl.valorTotal = dLinha.TotalComIva;
                    erl.descricaoProduto = dLinha.Descricao;
                    // Lines without a product are exported with only their description and no
                    // product code.
                    if (dLinha.Produto != null)
                    {
                        erl.codigoProduto = dLinha.Produto.Codigo;
                    }

                    erl.Insert();
                    // Only exported lines are counted, so with comment lines present the bar stops
                    // short of its maximum.
                    conta++;
                    ActualizaPB(conta, lista.Count);
                }
            }
        }

        /// <summary>
        /// Whitelist of document types exported as receipts; any type not listed returns false.
        /// </summary>
        bool VerificaTipoDocumento(TiposDocumento tiposDocumento)
        {
            switch (tiposDocumento)
            {
                case TiposDocumento.SaftContaCorrente://			= -35,	/* Somente para tabela DP */
                case TiposDocumento.VendaADebito://			        =  2,		/* Venda a Debito */
                case TiposDocumento.RelatorioDeMebros://            =  5,        /* Relat¢rio de Venda de Membros das SAD's */
                case TiposDocumento.VENDADINHEIRO://			        =  3,			/* Venda a Pronto */
                case TiposDocumento.FacturaTransporte://			=  6,		/* Factura Transporte */
                case TiposDocumento.NCPositivos://				    =  7,			/* Nota de Cr‚dito Positivo */
                case TiposDocumento.NotaDebito://				    = -5,			/* Nota de D‚bito */
                case TiposDocumento.FACTURARECIBO://				    =  9,			/* Fatura Recibo */
                case TiposDocumento.FaturaCondominios:                  //= 24,
                case TiposDocumento.OrcamentoECFaturaSimplificada:
                case TiposDocumento.Encomenda:
                case TiposDocumento.ReciboContaCorrente:
                case TiposDocumento.NotaDeCreditoSemStock:
                case TiposDocumento.NotaDeCreditoServicos:
                case TiposDocumento.NotaDeDebitoServicos:
                case TiposDocumento.FacturaAdiantamento:
                case TiposDocumento.FaturaGlobal:
                case TiposDocumento.FaturaServicos:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors every product group into `EntidadeReferenciaSIGE` rows with `tipo` 1, matched by
        /// group ID. Deleted groups are kept and flagged through `eliminado` rather than removed.
        /// `dataCriacao` is overwritten on every run, updates included.
        /// </summary>
        void ProcessarGrupoProdutos()
        {
            bool Insert = false;
            int idx = -1;
            EntidadeReferenciaSIGE er;
            EntidadeReferenciaSIGEList list = new EntidadeReferenciaSIGEList();
            // Filtering by `Tipo` keeps profile rows (`Tipo` 2) out of the ID lookup below, so a
            // group and a profile with the same ID do not match each other.
            list.FilterQuery("Tipo = 1"); // Grupos
            ProdutoGrupoList groupList = new ProdutoGrupoList(Sige3AppBase.Database);
            groupList.SelectAll();
            ActualizaPB(0, groupList.Count);
            for (int i = 0; i < groupList.Count; i++)
            {
                idx = list.IndexOfID(groupList[i].ID);
                if (idx == -1)
                {
                    er = new EntidadeReferenciaSIGE();
                    Insert = true;
                }
                else
                {
                    er = list[idx];
                    Insert = false;
                }
                er.tipo = 1;
                er.referenciaSIGE = (int)groupList[i].ID;
                er.eliminado = groupList[i].deleted == Deleteds.Deleted ? true : false;
                er.descricao = groupList[i].Nome;
                er.dataCriacao = Sige3AppBase.Now;
                if (Insert)
                    er.Insert();
                else
                    er.Update();
                ActualizaPB(i + 1, groupList.Count);
            }
        }

        /// <summary>
        /// Same mirroring as `ProcessarGrupoProdutos`, for financial plan profiles with `tipo` 2,
        /// in a separate lookup list filtered on that type.
        /// </summary>
        void ProcessarPerfilProdutos()
        {
            bool Insert = false;
            int idx = -1;
            EntidadeReferenciaSIGE er;
            EntidadeReferenciaSIGEList list = new EntidadeReferenciaSIGEList();
            list.FilterQuery("Tipo = 2");
            PlanoProfileList planoList = new PlanoProfileList(Sige3AppBase.Database);
            planoList.SelectAll();
            ActualizaPB(0, planoList.Count);
            for (int i = 0; i < planoList.Count; i++)
            {
                idx = list.IndexOfID(planoList[i].ID);
                if (idx == -1)
                {
                    er = new EntidadeReferenciaSIGE();
                    Insert = true;
                }
                else
                {
                    er = list[idx];
                    Insert = false;
                }
                er.tipo = 2;
                er.referenciaSIGE = (int)planoList[i].ID;
                er.eliminado = planoList[i].deleted == Deleteds.Deleted ? true : false;
                er.descricao = planoList[i].Nome;
                er.dataCriacao = Sige3AppBase.Now;
                if (Insert)
                    er.Insert();
                else
                    er.Update();
                ActualizaPB(i + 1, planoList.Count);
            }
        }

        /// <summary>
        /// Walks every grid row. Selected rows are created or updated as `Produto` records.
        /// Unselected rows are stamped with an import date and a refusal message, so they also
        /// leave the pending list. `ivaPadrao`, the IVA with ID 1, is applied only to products
        /// created here.
        /// </summary>
        internal void ProcessarImportacao(MioDataGridView grid)
        {
            Iva ivaPadrao;
            ProdutoList lista;
            Produto p;
            EntidadeProduto art;
            int total = grid.Rows.Count;
            ivaPadrao = new Iva(Sige3AppBase.Database).GetByID(Sige3AppBase.Database, 1);
            ActualizaPB(0, total);
            for (int i = 0; i < total; i++)
            {
                art = (EntidadeProduto)grid.Rows[i].DataBoundItem;
                if (grid.Rows[i].Selected)
                {
                    lista = new ProdutoList(Sige3AppBase.Database);
                    // An existing product is matched by code, and the first match is used.
                    lista.SelectByCodigo(art.codigo);
                    if (lista.Count > 0)
                    {
                        p = lista[0];
                    }
                    else
                    {
                        // `InsertTemp` runs before any fields are set. The default IVA and the
                        // plan profile are assigned only at creation, so existing products keep
                        // theirs.
                        p = new Produto(Sige3AppBase.Database);
                        p.InsertTemp();
                        p.Iva = ivaPadrao;
                        p.refProdutoPlanoProfile = art.perfilfinanceiro;
                    }
                    if (art.eliminado)
                        p.deleted = Deleteds.Deleted;
                    else
                        p.deleted = Deleteds.NotDeleted;
                    // These fields are overwritten on both new and existing products.
                    p.TipoAsInt = art.tipoartigo;
                    p.Descricao = art.descricao;
                    p.Codigo = art.codigo;
                    p.PrecoBaseSemAlteracao = art.precovenda;
                    p.AddToGroup(art.grupoproduto);
                    // With the subsidy active, a total subsidy is set to the base price, and a
                    // partial one is capped at it: base 10 with subsidy 12 becomes 10, while a
                    // subsidy of 8 stays 8.
                    if (p.Sub_Active)
                    {
                        if (p.SubsidioTotal == ProdutoSubsidioTipos.Total)
                            p.PrecoSubsidio = p.PrecoBase;
                        else
                        {
                            if (p.PrecoSubsidio > p.PrecoBase)
                                p.PrecoSubsidio = p.PrecoBase;
                        }
                    }
                    // On success the row is stamped and its error cleared. On failure only the
                    // error is stored and `dataimportacao` stays null, so the row appears again
                    // the next time `Importar` loads the grid.
                    if (p.Update())
                    {
                        art.dataimportacao = Sige3AppBase.Now;
                        art.erro = "";
                        art.Update();
                    }
                    else
                    {
                        art.erro = QuabeLor.Strings.MioResources.Nao_foi_possivel_guardar_produto + " - " + p.ErrorMsg();
                        art.Update();
                    }
                }
                else
                {
                    art.dataimportacao = Sige3AppBase.Now;
                    art.erro = QuabeLor.Strings.MioResources.Importacao_recusada_pelo_utilizador;
                    art.Update();
                }
                ActualizaPB(i + 1, total);
            }
        }
    }
}
