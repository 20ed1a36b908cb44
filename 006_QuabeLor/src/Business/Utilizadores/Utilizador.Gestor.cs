using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        #region Pedido de cartão
        /// <summary>
        /// A linha de pedido de cartão deste utilizador (null se não tiver).
        /// </summary>
        public CartaoPedidoLinha CartaoPedido
        {
            get
            {
                var list = new CartaoPedidoLinhaList(Database);
                if (ID != 0)
                    list.SelectRowByUtilizador(ID);
                return list.Count > 0 ? list[0] : null;
            }
        }

        public bool HasCardRequest
        {
            get { return CartaoPedido != null; }
        }
        #endregion

        /// <summary>
        /// Os clientes (terceiros) do utilizador: o seu próprio e aqueles de quem é dependente.
        /// </summary>
        public TerceiroList Clientes
        {
            get
            {
                var list = new TerceiroList(Database);
                Terceiro t = refTerceiro == 0 ? null : Terceiro.GetByID(refTerceiro);
                if (t != null)
                    list.Add(t);
                foreach (TerceiroDependente d in TerceiroDependenteList.GetByUser(this))
                    if (d.refTerceiro != refTerceiro && (t = Terceiro.GetByID(d.refTerceiro)) != null)
                        list.Add(t);
                return list;
            }
        }

        /// <summary>
        /// Apaga os dados pessoais: o nome passa a ser o número do utilizador; contactos, morada e
        /// identificação ficam vazios. Falso se não gravar.
        /// </summary>
        public bool Ofuscar()
        {
            Nome = NomeCompleto = "#" + ID;
            BI = BIArquivo = NContribuinte = "";
            Morada = Localidade = CodigoPostal = CodigoPostalExtencao = CodigoPostalDesignacao = "";
            Telemovel = TelCasa = TelEmprego = Email = EmailUtilizador = EncEducacao = "";
            return UpdateRow();
        }

        /// <summary>A classe do utilizador (null se não tiver).</summary>
        public UtilizadorClasse UtilizadorClasse
        {
            get { return refUtilizadorClasse == 0 ? null : UtilizadorClasse.Select(Database, refUtilizadorClasse); }
        }

        #region Contas por tipo
        /// <summary>
        /// Todas as contas do utilizador, também as inactivas, lidas de novo.
        /// </summary>
        public UtilizadorContaList GetContaListIncludingInativas()
        {
            var list = new UtilizadorContaList(Database);
            if (ID != 0)
                list.SelectRowByUtilizador(ID);
            return list;
        }

        /// <summary>
        /// A conta do tipo dado; cria-a (com o seu plano) quando o utilizador não a tem. Com refresh,
        /// as contas são lidas de novo antes de procurar. Null se não gravar.
        /// </summary>
        public UtilizadorConta GetForcedConta(ContaTipos tipo, bool refresh = false)
        {
            if (refresh)
                ContasRefresh();
            UtilizadorConta conta = ContaList.Find(c => c.Tipo == tipo);
            if (conta != null || ID == 0)
                return conta;
            var plano = new Plano(Database) { Codigo = Processo.ToString(), Nome = string.IsNullOrEmpty(NomeCompleto) ? Nome : NomeCompleto, Tipo = PlanoTipos.Cliente };
            if (plano.Insert() == 0)
                return null;
            conta = new UtilizadorConta(Database) { refUtilizador = ID, Tipo = tipo, Estado = EstadoContaTipos.Activa, refPlano = plano.ID };
            if (conta.Insert() == 0)
                return null;
            ContasRefresh();
            return conta;
        }

        /// <summary>A conta normal (corrente) do utilizador; null se não a tem.</summary>
        public UtilizadorConta GetConta() { return ContaList.Find(c => c.Tipo == ContaTipos.Normal); }

        public UtilizadorConta GetForcedContaSubsidiada(bool refresh) { return GetForcedConta(ContaTipos.Subsidiada, refresh); }
        public UtilizadorConta GetForcedContaLivros(bool refresh) { return GetForcedConta(ContaTipos.Livros, refresh); }
        public UtilizadorConta GetForcedContaVisitasEstudo(bool refresh) { return GetForcedConta(ContaTipos.VisitasEstudo, refresh); }
        public UtilizadorConta GetForcedContaSMS() { return GetForcedConta(ContaTipos.SMS); }
        public UtilizadorConta GetForcedCriarSuplemento() { return GetForcedConta(ContaTipos.Suplementos); }
        public UtilizadorConta GetForcedContaAutoConsumo() { return GetForcedConta(ContaTipos.AutoConsumo); }
        public UtilizadorConta GetForcedContaArtigosApoio() { return GetForcedConta(ContaTipos.Artigos_de_apoio); }
        public UtilizadorConta GetForcedCriarSIGA() { return GetForcedConta(ContaTipos.SIGA); }
        #endregion
    }
}
