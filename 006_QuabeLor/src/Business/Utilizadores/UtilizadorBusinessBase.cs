/*
 * Business helpers around one user record. Groups, classes, bus zone and product prices are each
 * loaded on first request and cached. RefreshGrupos and RefreshTurmas drop the first two caches so
 * the next call reloads them, while GetBusZonaGrupos builds a new list on every call. Subclasses
 * supply the data objects and queries through the abstract members.
 */
using System;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Turmas.Data;
using QuabeLor.Business.VendasPendentes.Data;
using QuabeLor.Business.Autocarros.Data;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.Utilizadores.ProdutosPreco;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Escaloes;

namespace QuabeLor.Business.Utilizadores
{
    public abstract class UtilizadorBusinessBase
    {
        protected ItblUtilizador _parent;
        ItblUtilizadorGrupoList _grupos;
        ItblTurmaList _turmas;
        ItblBusZona _zona;
        UtilizadorProdutoPrecoBusinessBase _produtoPreco;

        abstract public ItblUtilizadorGrupoList NewUtilizadorGrupoList();
        abstract public ItblTurmaList NewTurmaList();
        abstract public ItblBusZonaGrupoList NewZonaList();
        abstract public ItblBusZona NewZona();
        abstract public ItblUtilizadorContaList GetContas();
        abstract public ItblEscalaoProduto GetEscalaoProduto();
        abstract public Documentos.ItblDocumento NewDocumento();

        abstract public long GetClasseID { get; }

        abstract public UtilizadorProdutoPrecoBusinessBase GetUtilizadorProdutoPrecoBusiness();

        abstract public ItblRefeicaoTurno GetTurno();
        public UtilizadorBusinessBase(ItblUtilizador parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Queries by the user's ID only on the first call or after RefreshGrupos.
        /// </summary>
        public ItblUtilizadorGrupoList GetGrupos()
        {
            if (_grupos == null)
            {
                _grupos = NewUtilizadorGrupoList();
                _grupos.SelectRowByUtilizador(_parent.ID);
            }
            return _grupos;
        }

        public void RefreshGrupos()
        {
            _grupos = null;
        }

        public ItblTurmaList GetTurmas()
        {
            if (_turmas == null)
            {
                _turmas = NewTurmaList();
                _turmas.SelectRowByUtilizador(_parent.ID);
            }
            return _turmas;
        }

        public void RefreshTurmas()
        {
            _turmas = null;
        }

        /// <summary>
        /// Not cached: each call runs a new query for the user's bus zone and the given product,
        /// which must not be null.
        /// </summary>
        public ItblBusZonaGrupoList GetBusZonaGrupos(ItblProduto prod)
        {
            ItblBusZonaGrupoList list = NewZonaList();
            list.SelectRowByZonaProduto(_parent.refBusZona, prod.ID);
            return list;
        }

        /// <summary>
        /// Cached after the first call; no method here clears it.
        /// </summary>
        public ItblBusZona GetBusZona()
        {
            if (_zona == null)
            {
                _zona = NewZona();
                _zona.Select(_parent.refBusZona);
            }
            return _zona;
        }

        /// <summary>
        /// Returns the first account whose Tipo is Normal, or null when there is none.
        /// </summary>
        public ItblUtilizadorConta GetContaNormal()
        {
            foreach (ItblUtilizadorConta conta in GetContas())
            {
                if (conta.Tipo == Contas.ContaTipos.Normal)
                    return conta;
            }
            return null;
        }

        public virtual string GetMoradaCompleta()
        {
            // Null address parts are replaced by "" on the user record itself, so this call
            // changes the record.
            if (_parent.Morada == null) _parent.Morada = "";
            if (_parent.Localidade == null) _parent.Localidade = "";
            if (_parent.CodigoPostal == null) _parent.CodigoPostal = "";
            if (_parent.CodigoPostalExtencao == null) _parent.CodigoPostalExtencao = "";

            string value;
            string local = _parent.Morada;
            string localidade = _parent.Localidade;
            string cp = _parent.CodigoPostal;
            if (_parent.CodigoPostalExtencao.Length > 0) cp += "-" + _parent.CodigoPostalExtencao;
            cp += " " + _parent.CodigoPostalDesignacao;

            // Parts are joined with CRLF, and blank ones are skipped. Morada "Rua A", an empty
            // Localidade, CodigoPostal "1000", extension "001" and designation "Lisboa" give "Rua
            // A", a line break, then "1000-001 Lisboa".
            value = local;
            if (localidade.Length > 0)
            {
                if (value.Length > 0) value += "\r\n";
                value += localidade;
            }
            if (value.Length > 0) value += "\r\n";
            value += cp;
            return value;
        }

        public ItblEscalaoRefeicao GetEscalaoRefeicao(DateTime dt)
        {
            // Only users implementing IUtilizador_WithEscalao2 have meal levels; any other user
            // gives null.
            if (!(_parent is IUtilizador_WithEscalao2))
                return null;
            else
                return ((IUtilizador_WithEscalao2)_parent).GetEscaloes().GetEscalaoRefeicao(dt);
        }

        /// <summary>
        /// Defaults to the user's credit limit; subclasses may override it.
        /// </summary>
        public virtual decimal GetCredito()
        {
            return _parent.LimiteCredito;
        }

        public UtilizadorProdutoPrecoBusinessBase GetProdutosPreco()
        {
            if (_produtoPreco == null)
                _produtoPreco = GetUtilizadorProdutoPrecoBusiness();
            return _produtoPreco;
        }

        /// <summary>
        /// By default every date is allowed.
        /// </summary>
        public virtual bool CheckPerfilFerias(DateTime data)
        {
            return true;
        }
    }
}
