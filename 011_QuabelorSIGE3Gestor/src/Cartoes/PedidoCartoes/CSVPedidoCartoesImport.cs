/*
 * Imports a card supplier's answer to a card order, read either from a CSV file chosen or given in
 * FileName, or from the supplier's web service. Both entry points reset Error, check the order,
 * set Pedido, and pass the rows to Importar, which updates the cards, the order lines and the
 * order's state. Every failure goes through Falha. Falha sets Error, raises
 * OnCartaoPedidoImportError with the reason, and returns false, so callers read either Error or
 * the event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes;
using QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Carrinho;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.DTS.CSV
{
    /// <summary>
    /// Importa a resposta do fornecedor a um pedido de cartões: o ficheiro que PedidoCartoesExport escreveu
    /// (Tipo_SYSID_ID.csv), com o número de série de cada cartão preenchido. O SYSID do nome tem de ser o deste
    /// sistema e o pedido tem de existir, não processado; cada linha tem de ser uma linha desse pedido. O cartão de
    /// cada linha fica com a série e o utilizador da linha e, com AssociarEactivar, activo (os outros cartões activos
    /// do utilizador ficam bloqueados, salvo em multi-cartão sem Adicionar). Tudo numa transacção: um erro desfaz a
    /// importação, deixa Error diferente de Nenhum e avisa por OnCartaoPedidoImportError.
    /// </summary>
    public class CSVPedidoCartoesImport
    {
        /// <summary>
        /// These are the reasons sent to OnCartaoPedidoImportError. Error holds the matching
        /// CSVImport code, which is coarser: several of these reasons share Object_Inconsistence.
        /// </summary>
        public enum CartaoPedidoImportErrors
        {
            SYSID_Invalid,
            PedidoID_Invalid,
            File_Invalid,
            Pedido_Processed
        }

        public delegate void _OnCartaoPedidoImportError(CartaoPedidoImportErrors error);

        public event _OnCartaoPedidoImportError OnCartaoPedidoImportError;

        public CSVPedidoCartoesImport()
        {
            Error = CSVImport.CSVImportErrors.Nenhum;
        }

        /// <summary>O resultado da última importação (Nenhum: correu bem).</summary>
        public CSVImport.CSVImportErrors Error { get; private set; }

        /// <summary>O ficheiro a importar; com showOpenFileDialog escolhe-o o operador.</summary>
        public string FileName { get; set; }

        /// <summary>O pedido da última importação.</summary>
        public CartaoPedido Pedido { get; private set; }

        /// <summary>
        /// Returns false so that each check can end with "return Falha(...)". The event fires only
        /// when there are subscribers.
        /// </summary>
        private bool Falha(CSVImport.CSVImportErrors error, CartaoPedidoImportErrors motivo)
        {
            Error = error;
            if (OnCartaoPedidoImportError != null)
                OnCartaoPedidoImportError(motivo);
            return false;
        }

        public bool ImportPedidoCartoes(bool showOpenFileDialog, ImportarCartoesConfig config)
        {
            // Reset at the start so a failure from an earlier call does not stay in Error after a
            // successful run.
            Error = CSVImport.CSVImportErrors.Nenhum;
            if (showOpenFileDialog)
            {
                OpenFileDialog d = new OpenFileDialog();
                d.Filter = "CSV|*.csv";
                if (d.ShowDialog() != DialogResult.OK)
                {
                    // A cancelled dialog sets Error but raises no event, so a cancel can be told
                    // apart from a failure.
                    Error = CSVImport.CSVImportErrors.Cancel;
                    return false;
                }
                FileName = d.FileName;
            }
            // Without the dialog, FileName must already be set to an existing file.
            if (string.IsNullOrEmpty(FileName) || !File.Exists(FileName))
                return Falha(CSVImport.CSVImportErrors.File_Empty, CartaoPedidoImportErrors.File_Invalid);

            // Tipo_SYSID_ID: o número do pedido é a última parte do nome e o SYSID a anterior.
            string[] partes = Path.GetFileNameWithoutExtension(FileName).Split('_');
            long pedidoID;
            // For example, "Tipo_SYSID_42.csv" splits into three parts, giving order 42 and SYSID
            // "SYSID". Because only the last two parts are used, extra underscores in the type
            // part are tolerated. A name with fewer than three parts fails.
            if (partes.Length < 3 || !long.TryParse(partes[partes.Length - 1], out pedidoID))
                return Falha(CSVImport.CSVImportErrors.Object_Inconsistence, CartaoPedidoImportErrors.File_Invalid);
            if (partes[partes.Length - 2] != Licenca.SYSID)
                return Falha(CSVImport.CSVImportErrors.Object_Inconsistence, CartaoPedidoImportErrors.SYSID_Invalid);

            var db = Sige3AppBase.Database;
            CartaoPedido pedido = new CartaoPedido(db);
            if (!pedido.Select(pedidoID))
                return Falha(CSVImport.CSVImportErrors.Object_Inconsistence, CartaoPedidoImportErrors.PedidoID_Invalid);
            // Only a Processado order is refused, so an order left Pendente by an earlier import
            // can be imported again.
            if (pedido.Estado == CartaoPedido.CartaoPedidoEstados.Processado)
                return Falha(CSVImport.CSVImportErrors.Object_Inconsistence, CartaoPedidoImportErrors.Pedido_Processed);
            // Pedido is set before the rows are read, so it names this order even when the import
            // fails afterwards.
            Pedido = pedido;

            // ImportFromFile deixa o seu separador como o comum a todos; repõe-se o anterior.
            char separador = CSVShared.CSVSeparator;
            // The file is read with the export's separator, so it must keep the layout that
            // PedidoCartoesExport wrote.
            List<object> rows = CSVImport.ImportFromFile(typeof(CSVPedidoCartao), true, false, FileName, PedidoCartoesExport.Separador);
            CSVShared.CSVSeparator = separador;
            if (rows == null)
                return Falha(CSVImport.CSVImportErrors.Object_Inconsistence, CartaoPedidoImportErrors.File_Invalid);
            var lista = new CSVPedidoCartaoList();
            foreach (object o in rows)
                lista.Add((CSVPedidoCartao)o);
            return Importar(pedido, lista, config);
        }

        /// <summary>
        /// A resposta pelo serviço do fornecedor (em vez do ficheiro); false quando não há resposta.
        /// </summary>
        public bool WebImportPedidoCartoes(ImportarCartoesConfig config)
        {
            Error = CSVImport.CSVImportErrors.Nenhum;
            // No answer, or an empty list, is treated like an empty file.
            CSVPedidoCartaoList lista = PedidoCartoesWeb.Receber();
            if (lista == null || lista.Count == 0)
                return Falha(CSVImport.CSVImportErrors.File_Empty, CartaoPedidoImportErrors.File_Invalid);
            // The order is found through the first row's PedidoID, which is selected as an order
            // line. Rows that belong to another order are caught later, one by one, in Importar.
            CartaoPedidoLinha primeira = new CartaoPedidoLinha(Sige3AppBase.Database);
            if (!primeira.Select(lista[0].PedidoID) || primeira.Pedido == null)
                return Falha(CSVImport.CSVImportErrors.Object_Inconsistence, CartaoPedidoImportErrors.PedidoID_Invalid);
            if (primeira.Pedido.Estado == CartaoPedido.CartaoPedidoEstados.Processado)
                return Falha(CSVImport.CSVImportErrors.Object_Inconsistence, CartaoPedidoImportErrors.Pedido_Processed);
            Pedido = primeira.Pedido;
            return Importar(Pedido, lista, config);
        }

        private bool Importar(CartaoPedido pedido, CSVPedidoCartaoList lista, ImportarCartoesConfig config)
        {
            var db = pedido.Database;
            // Other active cards are blocked unless the system is in multi-card mode and Adicionar
            // is off. For example, MultiCartao with Adicionar false gives false, and the user's
            // other cards stay active.
            bool bloqueiaOutros = MioApplication.SIGE.Params.MultiCartao != MultiCartaoTipos.MultiCartao || config.Adicionar;
            // The IfStartedByMe calls leave the commit or rollback to an outer transaction if one
            // is already open.
            db.StartTransactionIfStartedByMe(true);
            try
            {
                foreach (CSVPedidoCartao row in lista)
                {
                    CartaoPedidoLinha linha = new CartaoPedidoLinha(db);
                    // Each row must be a line of this order. The first row that is not rolls back
                    // every card already updated in this run.
                    if (!linha.Select(row.PedidoID) || linha.refCartaoPedido != pedido.ID)
                    {
                        db.RollbackIfStartedByMe(true);
                        return Falha(CSVImport.CSVImportErrors.Item_Inconsistent_With_Header, CartaoPedidoImportErrors.PedidoID_Invalid);
                    }

                    // A card that already has this number is reused. Otherwise a new one is built
                    // from the line and the order.
                    Cartao cartao = Cartao.GetByCardNumberForced(db, row.CardNumber);
                    if (cartao == null)
                    {
                        cartao = new Cartao(db);
                        cartao.CardNumber = row.CardNumber;
                        cartao.Tipo = (int)linha.Tipo;
                        cartao.TipoTecnologia = pedido.TipoTecnologia;
                        cartao.Estado = CartaoEstados.Valido;
                        cartao.DataValidade = linha.DataValidade;
                        // A validity date not after 1 Jan 1900 leaves ValidadeActiva off.
                        cartao.ValidadeActiva = linha.DataValidade > new DateTime(1900, 1, 1);
                    }
                    // An empty serial in the row keeps the card's current serial.
                    if (!string.IsNullOrEmpty(row.CardSerial))
                        cartao.Serial = row.CardSerial.Trim();
                    // Selecionar keeps the technology the card already has.
                    if (config.Tecnologia != CartaoTipoTecnologia.Selecionar)
                        cartao.TipoTecnologia = config.Tecnologia;
                    cartao.refUtilizador = linha.refUtilizador;

                    // With any other PedidosTipo, the card only gets its serial, technology and
                    // user. Its state stays as found, or Valido for a new card.
                    if (config.PedidosTipo == ImportarPedidosTipos.AssociarEactivar)
                    {
                        Utilizador u = linha.Utilizador;
                        if (u != null)
                        {
                            // The card being imported is skipped by ID, so it is never blocked by
                            // its own activation.
                            if (bloqueiaOutros)
                                foreach (Cartao outro in u.CartoesActivos)
                                    if (outro.ID != cartao.ID)
                                        outro.Bloquear();
                            cartao.Estado = CartaoEstados.Activo;
                            cartao.DataEmissao = db.GetNow();
                        }
                        else
                            cartao.Estado = CartaoEstados.NaoDefinido;
                    }
                    cartao.UpdateOrInsert();

                    // The line is written only when the supplier returned a different card number.
                    if (linha.CardNumber != row.CardNumber)
                    {
                        linha.CardNumber = row.CardNumber;
                        linha.Update();
                    }
                }

                // IsProcessado decides whether the order is closed or left Pendente, which allows
                // a later import of the same order.
                if (pedido.IsProcessado())
                    pedido.Estado = CartaoPedido.CartaoPedidoEstados.Processado;
                else
                    pedido.Estado = CartaoPedido.CartaoPedidoEstados.Pendente;
                pedido.Update();
                db.CommitIfStartedByMe(true);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception rolls back the whole import and is reported as an invalid file.
                Console.Write(ex);
                db.RollbackIfStartedByMe(true);
                return Falha(CSVImport.CSVImportErrors.Object_Inconsistence, CartaoPedidoImportErrors.File_Invalid);
            }
        }
    }
}
