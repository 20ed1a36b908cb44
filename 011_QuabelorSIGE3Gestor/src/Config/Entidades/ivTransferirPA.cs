/*
 * Shows one product's stock in one warehouse and moves a chosen quantity of it to another
 * warehouse. ShowByProdutoArmazem assigns ItemPA, which binds the controls to that ProdutoArmazem
 * record, and the quantity handler keeps the value between zero and the shown stock. Save checks
 * the destination, then writes an exit movement at the origin and an entry movement at the
 * destination with the same unit price, inside a transaction it opens only when none is already
 * open. TransferirStock and FillDoc make the same move through two operations-diverses documents
 * instead of direct movements.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Pos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.NewForms;
using QuabeLor;
using QuabeLor.Business.Armazems;

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class ivTransferirPA : ItemViewer
    {
        /// <summary>
        /// Record being transferred. Every field is bound to it, and Save and the quantity handler
        /// read it, so it must be set before the viewer is shown.
        /// </summary>
        private ProdutoArmazem _ItemPA;
        public ivTransferirPA()
        {
            InitializeComponent();
            this.Icon = QuabeLor.Resources.Properties.Resources.armazem;
            this.Title = QuabeLor.Strings.MioResources.Transferir;
            // Replaces the designer's fixed label texts with resource strings.
            this.cLabel1.Text = QuabeLor.Strings.MioResources.Stock;
            this.cLabel2.Text = QuabeLor.Strings.MioResources.Armazem_Origem;
            this.cLabel3.Text = QuabeLor.Strings.MioResources.Armazem_Destino;
            this.cLabel4.Text = QuabeLor.Strings.MioResources.Quantidade;
            this.lblProdutoTrans.Text = QuabeLor.Strings.MioResources.Produto;
        }

        public ProdutoArmazem ItemPA
        {
            get { return _ItemPA; }
            // Assigning the record is what fills the form, because the setter rebinds all
            // controls.
            set { _ItemPA = value; InitBind(); }
        }        

        protected void InitBind()
        {
            ctxbProduto.Bind(ItemPA, "Descricao");
            ctxbArmazem.Bind(ItemPA, "ArmazemNome");
            tbStock.Bind(ItemPA, "Stock");
            // QtdTransfer is the value Save uses for both movements, so edits in this control
            // reach Save only through this binding.
            numQuantidade.DataBindings.Add("Value", ItemPA, "QtdTransfer");            
            this.cbArmazemDestino.Bind<ArmazemList>(ItemPA, "ArmazemTransferir");
            // Preselects the first destination when the list has any. With an empty list
            // SelectedIndex stays -1 and Save returns the missing-destination error.
            if (cbArmazemDestino.Items.Count > 0) cbArmazemDestino.SelectedIndex = 0;
        }

        public override Result Save()
        {
            // The checks run in order: first that a destination is chosen, then that it differs
            // from the origin warehouse ID. Either failure returns before any transaction or
            // write.
            if (cbArmazemDestino.SelectedIndex == -1) return Result.Error(MioResources.ENecessarioEscolherArmazemDestino);
            else if (ItemPA.ArmazemTransferir == ItemPA.Armazem.ID) return Result.Error(MioResources.ArmazemDeDestinoTemSerDiferenteArmazemOrigem);
            else
            {
                // True when no transaction was already open, meaning this call owns it. The flag
                // goes to every start, commit and rollback call, so a caller's own transaction is
                // left for that caller to finish.
                bool isInTransaction = !Sige3AppBase.Database.IsInTransaction;
                Sige3AppBase.Database.StartTransactionIfStartedByMe(isInTransaction);

                try
                {
                    decimal PrecoMedioCusto;
                    PrecoMedioCusto = 0;
                    Produto produto = Produto.GetByID(ItemPA.ProdutoID);                    

                    // The RecalculaPrecoMedio parameter sets the unit price of both movements: the
                    // average cost when it is set, the base price otherwise. PrecoMedioCusto is
                    // filled from the product's average cost either way.
                    if (MioApplication.SIGE.Gestor.Params.RecalculaPrecoMedio)                    
                        PrecoMedioCusto = produto.PrecoMedioCusto;                    
                    else                    
                        PrecoMedioCusto = produto.PrecoBase;

                    //Cria uma ProdutoIO a 3 (Oper Div Saida) no armazem origem.
                    ProdutoIO produtoIO = new ProdutoIO(Sige3AppBase.Database);
                    produtoIO.refArmazem = ItemPA.refArmazem;
                    // The quantity is negated at the origin, so transferring 3 writes -3 here and
                    // +3 at the destination.
                    produtoIO.Quant = -ItemPA.QtdTransfer;
                    produtoIO.refProduto = ItemPA.ProdutoID;
                    produtoIO.Tipo = ProdutoIOTipo.OperacoesDiversasSaida;
                    produtoIO.Descricao = ItemPA.Descricao;
                    produtoIO.PrecoUnitario = PrecoMedioCusto;
                    produtoIO.PrecoMedioCusto = produto.PrecoMedioCusto;
                    // Insert returning zero or less counts as failure. The work is rolled back and
                    // the movement's own message is returned, so no entry movement is written.
                    if (produtoIO.Insert() <= 0) 
                    {
                        Sige3AppBase.Database.RollbackIfStartedByMe(isInTransaction);
                        return Result.Error(produtoIO.ErrorMsg());
                    }

                    //Cria uma ProdutoIO a 2 (Oper Div Entrada) no armazem destino.
                    produtoIO = new ProdutoIO(Sige3AppBase.Database);
                    produtoIO.refArmazem = ItemPA.ArmazemTransferir;
                    produtoIO.Quant = ItemPA.QtdTransfer;
                    produtoIO.refProduto = ItemPA.ProdutoID;
                    produtoIO.Tipo = ProdutoIOTipo.OperacoesDiversasEntrada;
                    produtoIO.Descricao = ItemPA.Descricao;
                    produtoIO.PrecoUnitario = PrecoMedioCusto;
                    produtoIO.PrecoMedioCusto = produto.PrecoMedioCusto;
                    // A failed entry also rolls back the exit already inserted, so the origin
                    // never loses stock without a matching entry.
                    if (produtoIO.Insert() <= 0)
                    {
                        Sige3AppBase.Database.RollbackIfStartedByMe(isInTransaction);
                        return Result.Error(produtoIO.ErrorMsg());
                    }
                    
                    Sige3AppBase.Database.CommitIfStartedByMe(isInTransaction);

                    return Result.NewOk();
                }
                catch (Exception ex)
                {
                    // An exception undoes the work like a failed insert and is returned as an
                    // error result, not rethrown.
                    Sige3AppBase.Database.RollbackIfStartedByMe(isInTransaction);
                    return Result.Error(ex);
                }
            }
        }

        private Result TransferirStock(DateTime data, Armazem origem, Armazem destino, Produto p, double quant)
        {
            // Both series are fetched before a transaction is opened, so a missing one returns an
            // error without touching the database.
            TipoDocumentoSerie serieEntrada = MioApplication.SIGE.Params.Serie.GetSerie(data, TipoConfiguracaoSerie.DocumentosDiversosEntrada, null);

            if (serieEntrada == null) return Result.Error(MioResources.Serie_nula);

            TipoDocumentoSerie serieSaida = MioApplication.SIGE.Params.Serie.GetSerie(data, TipoConfiguracaoSerie.DocumentosDiversosSaida, null);

            if (serieSaida == null) return Result.Error(MioResources.Serie_nula);

            InsertAndIntegrateResult insertAndIntegrateResult = null;

            bool isInTransaction = !Sige3AppBase.Database.IsInTransaction;
            Sige3AppBase.Database.StartTransactionIfStartedByMe(isInTransaction);

            try
            {
                Documento docOperDivSaida = new Documento(Sige3AppBase.Database);

                docOperDivSaida.FillOperacoesDiversas(serieSaida, data);
                docOperDivSaida.refArmazem = origem.ID;

                // The exit is filled with the negative quantity, as the direct movements in Save.
                Result result = FillDoc(docOperDivSaida, p, -quant);

                if (!result.Ok)
                {
                    Sige3AppBase.Database.RollbackIfStartedByMe(isInTransaction);

                    return Result.Error(result.Message);
                }

                // The exit document is inserted and integrated before the entry document is built.
                // A later failure rolls it back too when this call owns the transaction.
                insertAndIntegrateResult = docOperDivSaida.InsertAndIntegrate(false, null, null);

                if (!insertAndIntegrateResult.IsOk())
                {
                    Sige3AppBase.Database.RollbackIfStartedByMe(isInTransaction);

                    return Result.Error(insertAndIntegrateResult.GetErrorMessage());
                }

                Documento docOperDiversaEntrada = new Documento(Sige3AppBase.Database);

                docOperDiversaEntrada.FillOperacoesDiversas(serieEntrada, data);
                docOperDiversaEntrada.refArmazem = destino.ID;

                result = FillDoc(docOperDiversaEntrada, p, quant);

                if (!result.Ok)
                {
                    Sige3AppBase.Database.RollbackIfStartedByMe(isInTransaction);

                    return Result.Error(result.Message);
                }

                insertAndIntegrateResult = docOperDiversaEntrada.InsertAndIntegrate(false, null, null);

                if (!insertAndIntegrateResult.IsOk())
                {
                    Sige3AppBase.Database.RollbackIfStartedByMe(isInTransaction);

                    return Result.Error(insertAndIntegrateResult.GetErrorMessage());
                }

                Sige3AppBase.Database.CommitIfStartedByMe(isInTransaction);

                return Result.NewOk();
            }
            catch (Exception ex)
            {
                Sige3AppBase.Database.RollbackIfStartedByMe(isInTransaction);

                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Adds one line for p with quant to doc and sets the line's movement type from the sign of
        /// quant. The shown code returns Ok in every case.
        /// </summary>
        internal Result FillDoc(Documento doc, Produto p, double quant)
        {
            decimal precoMedioCusto;
            precoMedioCusto = 0;

            // On an operations-diverses document the price is the average cost when
            // RecalculaPrecoMedio is set and the cost price otherwise. On any other document type
            // it is the base price.
            if (MioApplication.SIGE.Gestor.Params.RecalculaPrecoMedio && doc.TipoDocumentoTipo == TiposDocumento.OPERACOESDIVERSAS)
                precoMedioCusto = p.PrecoMedioCusto;
            else if (doc.TipoDocumentoTipo == TiposDocumento.OPERACOESDIVERSAS)
                precoMedioCusto = p.PrecoCusto;
            else
                precoMedioCusto = p.PrecoBase;

            var linha = doc.Linhas.AddEntrada(p, quant, new PrecoProduto(precoMedioCusto, 0));

            // If AddEntrada returns no line, the movement type is left unset and Ok is still
            // returned.
            if (linha != null) 
            {
                // Only a negative quantity on an operations-diverses document gives an exit line.
                // For example, -5 gives OperacoesDiversasSaida, while 5, or any quantity on
                // another type, gives OperacoesDiversasEntrada.
                if (doc.TipoDocumentoTipo == TiposDocumento.OPERACOESDIVERSAS && quant < 0) linha.ProdutoIOTipo = ProdutoIOTipo.OperacoesDiversasSaida;
                else linha.ProdutoIOTipo = ProdutoIOTipo.OperacoesDiversasEntrada;
            }

            return Result.NewOk();
        }

        public static DialogResult ShowByProdutoArmazem(ProdutoArmazem pa)
        {
            ivTransferirPA iv = new ivTransferirPA();
            iv.ItemPA = pa;
            return Dialog.ShowControl(iv, System.Drawing.SystemColors.Control);
        }        

        private void numQuantidade_ValueChanged(object sender, EventArgs e)
        {
            // Clamps the typed value to the range 0 to Stock. With Stock 10, typing 12 sets
            // QtdTransfer to 10 and writes 10 back; typing -2 sets it to 0.
            if (MioConv.ToDouble(this.numQuantidade.Text) > ItemPA.Stock)
            {
                ItemPA.QtdTransfer = ItemPA.Stock;
                this.numQuantidade.Text = ItemPA.QtdTransfer.ToString();
            }
            if (MioConv.ToDouble(this.numQuantidade.Text) < 0)
            {
                ItemPA.QtdTransfer = 0;
                this.numQuantidade.Text = ItemPA.QtdTransfer.ToString();
            }
        }
    }
}
