using System;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.DTS.CSV;
using QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Carrinho;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    /// <summary>
    /// Exporta um pedido de cartões para o fornecedor: numera cada linha, cria o cartão da linha e escreve o ficheiro
    /// CSV (uma linha CSVPedidoCartao por cartão, com cabeçalho e o CRC da linha em SMIO). O nome do ficheiro leva o
    /// tipo, o SYSID e o número do pedido (Tipo_SYSID_ID.csv), que a importação da resposta confere. Corre dentro da
    /// transacção de quem chama.
    /// </summary>
    public class PedidoCartoesExport
    {
        public const char Separador = ';';

        private readonly CartaoPedido _pedido;
        private readonly CartaoPedidoLinhaList _linhas;

        public PedidoCartoesExport(CartaoPedido pedido)
        {
            _pedido = pedido;
            _linhas = CartaoPedidoLinhaList.GetByCartaoPedido(pedido);
            CSVPedido = new CSVPedidoCartaoList();
        }

        /// <summary>
        /// A janela de espera da exportação; fecha-se sozinha quando corre bem, quem chama fecha-a nos outros casos.
        /// </summary>
        public Form FormProgress { get; private set; }

        /// <summary>
        /// O ficheiro a escrever; vazio, pergunta-se ao operador.
        /// </summary>
        public string GeneratedFilePath { get; set; }

        /// <summary>As linhas do ficheiro exportado.</summary>
        public CSVPedidoCartaoList CSVPedido { get; private set; }

        /// <summary>
        /// Tira da exportação as linhas dadas (as dos utilizadores com erros).
        /// </summary>
        public void FilterUtilizadoresComErros(CartaoPedidoLinhaList erros)
        {
            _linhas.RemoveAll(l => erros.Exists(e => e.ID == l.ID));
        }

        /// <summary>
        /// O nome do ficheiro do pedido: tipo, SYSID e número do pedido.
        /// </summary>
        public static string NomeFicheiro(CartaoPedidoTipos tipo, CartaoPedido pedido)
        {
            return tipo + "_" + Licenca.SYSID + "_" + pedido.ID + ".csv";
        }

        public ExportacaoResults ExportPedido(CartaoPedidoTipos tipo, long numeroInicial, bool usaProcesso, bool mantemNumeroCartao,
            PedidoProcessamentoTipo processamento, CartaoTipoTecnologia tecnologia)
        {
            FormProgress = new QuabeLor.SIGE3.Gestor.Utilizadores.Tools.frmProgress { Text = MioResources.PedidoCartoes };
            if (string.IsNullOrEmpty(GeneratedFilePath))
            {
                SaveFileDialog d = new SaveFileDialog();
                d.Filter = "CSV|*.csv";
                d.FileName = NomeFicheiro(tipo, _pedido);
                if (d.ShowDialog() != DialogResult.OK)
                    return new ExportacaoResults(ExportacaoResultsTipos.cancel);
                GeneratedFilePath = d.FileName;
            }
            try
            {
                FormProgress.Show();
                Application.DoEvents();
                Preparar(numeroInicial, usaProcesso, mantemNumeroCartao, processamento, tecnologia);
                CSVExport.ExportToFile(CSVPedido, true, Path.GetFullPath(GeneratedFilePath), true, Separador, false);
                FormProgress.Close();
                return new ExportacaoResults(ExportacaoResultsTipos.ok);
            }
            catch (Exception ex)
            {
                Console.Write(ex);
                return new ExportacaoResults(ExportacaoResultsTipos.error);
            }
        }

        /// <summary>
        /// O mesmo pedido (com atribuição) enviado ao serviço do fornecedor em vez de um ficheiro.
        /// </summary>
        public ExportacaoResults WebPedido(long numeroInicial, bool usaProcesso, bool mantemNumeroCartao, CartaoTipoTecnologia tecnologia)
        {
            FormProgress = new QuabeLor.SIGE3.Gestor.Utilizadores.Tools.frmProgress { Text = MioResources.PedidoCartoes };
            try
            {
                FormProgress.Show();
                Application.DoEvents();
                Preparar(numeroInicial, usaProcesso, mantemNumeroCartao, PedidoProcessamentoTipo.Tudo, tecnologia);
                if (!PedidoCartoesWeb.Enviar(CSVPedido))
                    return new ExportacaoResults(ExportacaoResultsTipos.error);
                FormProgress.Close();
                return new ExportacaoResults(ExportacaoResultsTipos.ok);
            }
            catch (Exception ex)
            {
                Console.Write(ex);
                return new ExportacaoResults(ExportacaoResultsTipos.error);
            }
        }

        /// <summary>
        /// Numera as linhas e cria os seus cartões. O número é o do cartão que o utilizador já tem (mantemNumeroCartao;
        /// esse cartão é reaproveitado), o seu número de processo (usaProcesso), ou o seguinte livre a partir de
        /// numeroInicial (0: o seguinte ao maior). Um número já usado por outro cartão passa ao seguinte livre. O cartão
        /// novo fica do utilizador da linha, pedido (Tudo) ou inactivo (ApenasAssociar); o pedido passa a Pedido.
        /// </summary>
        private void Preparar(long numeroInicial, bool usaProcesso, bool mantemNumeroCartao,
            PedidoProcessamentoTipo processamento, CartaoTipoTecnologia tecnologia)
        {
            var db = _pedido.Database;
            long proximo = numeroInicial > 0 ? numeroInicial : CartaoList.DefaultCardNumber();
            CSVPedido.Clear();
            foreach (CartaoPedidoLinha linha in _linhas)
            {
                Utilizador u = linha.Utilizador;
                long numero = 0;
                if (mantemNumeroCartao && u != null && u.Cartao != null)
                    numero = u.Cartao.CardNumber;
                else if (usaProcesso && u != null && u.Processo != 0)
                    numero = u.Processo;

                Cartao existente = numero == 0 ? null : Cartao.GetByCardNumberForced(db, numero);
                if (existente != null && (u == null || existente.refUtilizador != u.ID || existente.deleted != Deleteds.Ok))
                {
                    existente = null;
                    numero = 0;
                }
                if (numero == 0)
                {
                    while (Cartao.GetByCardNumberForced(db, proximo) != null)
                        proximo++;
                    numero = proximo++;
                }

                if (existente == null)
                {
                    Cartao c = new Cartao(db);
                    c.CardNumber = numero;
                    c.refUtilizador = linha.refUtilizador;
                    c.Tipo = (int)linha.Tipo;
                    c.TipoTecnologia = tecnologia;
                    c.Estado = processamento == PedidoProcessamentoTipo.Tudo ? CartaoEstados.Valido : CartaoEstados.Inativo;
                    c.DataValidade = linha.DataValidade;
                    c.ValidadeActiva = linha.DataValidade > new DateTime(1900, 1, 1);
                    c.deleted = Deleteds.Ok;
                    c.Insert();
                }

                linha.CardNumber = numero;
                linha.Update();

                CSVPedidoCartao row = new CSVPedidoCartao();
                row.LoadCSVPedidoCartaoLine(linha, numero);
                CSVPedido.Add(row);
            }

            _pedido.TipoTecnologia = tecnologia;
            _pedido.Estado = CartaoPedido.CartaoPedidoEstados.Pedido;
            _pedido.Update();
        }
    }
}
