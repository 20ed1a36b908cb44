using System;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros.CondicoesPagamentos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Terceiros
{
    /// <summary>
    /// Terceiro (cliente ou fornecedor); os utilizadores que dependem dele são os Dependentes.
    /// </summary>
    [Serializable]
    public class Terceiro : tblTerceiro
    {
        UtilizadorList _dependentes;

        public Terceiro() : this(Sige3AppBase.Database)
        {
        }

        public Terceiro(Sige3Database database) : base(database)
        {
            Tipo = TerceiroTipos.Cliente;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new TerceiroList(Database);
        }

        public int TipoAsInt
        {
            get { return (int)Tipo; }
            set { Tipo = (TerceiroTipos)value; }
        }

        /// <summary>
        /// O tipo do terceiro, na coluna Tipo do frmUserPicker onde um utilizador mostra o seu grupo.
        /// </summary>
        public string GrupoNome
        {
            get { return Tipo.ToString(); }
        }

        /// <summary>
        /// Os utilizadores ligados a este terceiro (refTerceiro).
        /// </summary>
        public UtilizadorList Dependentes
        {
            get
            {
                if (_dependentes == null)
                {
                    _dependentes = new UtilizadorList(Database);
                    if (ID != 0)
                        _dependentes.SelectRowByTerceiro(ID);
                }
                return _dependentes;
            }
        }

        public void DependentesRefresh()
        {
            _dependentes = null;
        }

        /// <summary>
        /// A conta corrente (plano) do terceiro.
        /// </summary>
        public Plano Conta
        {
            get { return refPlano == 0 ? null : Plano.GetByID(Database, refPlano); }
            set { refPlano = value == null ? 0 : value.ID; }
        }

        public QuabeLor.Business.Documentos.ModoPagamento ModoPagamentoPorDefeito
        {
            get { return refModoPagamentoPorDefeito == 0 ? null : QuabeLor.Business.Documentos.ModoPagamento.GetByID(refModoPagamentoPorDefeito); }
        }

        public CondicaoPagamento CondicaoPagamento
        {
            get
            {
                CondicaoPagamento c = new CondicaoPagamento(Database);
                return refCondicaoPagamento != 0 && c.Select(refCondicaoPagamento) ? c : null;
            }
            set { refCondicaoPagamento = value == null ? 0 : value.ID; }
        }

        public string GetMoradaCompleta()
        {
            return string.Join(" ", new[] { Morada, CodigoPostal, Localidade }).Trim();
        }

        public static Terceiro GetByID(long id)
        {
            Terceiro terceiro = new Terceiro(Sige3AppBase.Database);
            return terceiro.Select(id) ? terceiro : null;
        }

        public static Terceiro GetByNIF(string nif)
        {
            TerceiroList list = new TerceiroList(Sige3AppBase.Database);
            list.SelectRowByNIF(nif);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// Um código novo: o maior código numérico dos terceiros mais um.
        /// </summary>
        public static string GetNewCodigo()
        {
            long max = 0;
            foreach (Terceiro t in TerceiroList.GetAll())
            {
                long n;
                if (long.TryParse(t.Codigo, out n) && n > max)
                    max = n;
            }
            return (max + 1).ToString();
        }

        /// <summary>
        /// Um código de conta novo sob o prefixo: o prefixo seguido do maior número que as contas com esse prefixo
        /// têm a seguir a ele, mais um.
        /// </summary>
        public static string GetCodigo(string prefix)
        {
            long max = 0;
            foreach (Plano p in PlanoList.GetAll())
            {
                long n;
                if (p.Codigo != null && p.Codigo.StartsWith(prefix) && long.TryParse(p.Codigo.Substring(prefix.Length), out n) && n > max)
                    max = n;
            }
            return prefix + (max + 1).ToString();
        }

        /// <summary>
        /// Cria (e grava, se gravar) o terceiro cliente de um utilizador, com os dados dele, e liga o utilizador a ele.
        /// </summary>
        public static Terceiro NewFromUtilizador(bool gravar, Utilizador ut)
        {
            Terceiro t = new Terceiro(ut.Database);
            t.Tipo = TerceiroTipos.Cliente;
            t.Codigo = GetNewCodigo();
            t.Nome = string.IsNullOrEmpty(ut.NomeCompleto) ? ut.Nome : ut.NomeCompleto;
            t.Morada = ut.Morada;
            t.CodigoPostal = ut.CodigoPostal;
            t.Localidade = ut.Localidade;
            t.NIF = ut.NContribuinte;
            t.Telefone = ut.Telemovel;
            t.email = ut.Email;
            if (gravar && t.Insert() > 0)
            {
                ut.refTerceiro = t.ID;
                ut.Update();
                TerceiroDependente.SetDependente(t, ut, 100);
            }
            return t;
        }
            /// <summary>
        /// Os dependentes do terceiro que são alunos.
        /// </summary>
        public UtilizadorList DependentesAlunos
        {
            get
            {
                var list = new UtilizadorList(Database);
                list.AddRange(Dependentes.FindAll(u => u.IsTipo(UtilizadorTipos.Aluno)));
                return list;
            }
        }

        public new TerceiroEstados Estado
        {
            get { return (TerceiroEstados)base.Estado; }
            set { base.Estado = (int)value; }
        }

        public int ContratoTipoAsInt
        {
            get { return ContratoTipo; }
            set { ContratoTipo = value; }
        }

        public IbanEntidade IbanEntidade
        {
            get
            {
                IbanEntidade i = new IbanEntidade(Database);
                return refIBANEntidade != 0 && i.Select(refIBANEntidade) ? i : null;
            }
        }

        TerceiroDebitoDireto _dd;

        /// <summary>
        /// Os dados do débito direto do terceiro; gravados com ele (Insert/Update).
        /// </summary>
        public TerceiroDebitoDireto DDUtilizador
        {
            get
            {
                if (_dd == null)
                {
                    TerceiroDebitoDiretoList l = new TerceiroDebitoDiretoList(Database);
                    if (ID != 0)
                        l.SelectRowByTerceiro(ID);
                    _dd = l.Count > 0 ? l[0] : new TerceiroDebitoDireto(Database) { refTerceiro = ID };
                }
                return _dd;
            }
        }

        public override long Insert()
        {
            long id = base.Insert();
            if (id != 0)
                GravarDebitoDireto(id);
            return id;
        }

        public override bool Update()
        {
            bool ok = base.Update();
            if (ok)
                GravarDebitoDireto(ID);
            return ok;
        }

        void GravarDebitoDireto(long id)
        {
            if (_dd == null)
                return;
            _dd.refTerceiro = id;
            if (_dd.ID == 0)
                _dd.ID = _dd.Insert();
            else
                _dd.Update();
        }

        /// <summary>
        /// Cria e grava a conta corrente (plano de cliente) do terceiro, com o seu código e nome.
        /// </summary>
        public Plano CreateNewPlano()
        {
            Plano plano = new Plano(Database) { Codigo = Codigo, Nome = Nome, Tipo = PlanoTipos.Cliente };
            return plano.Insert() != 0 ? plano : null;
        }

        /// <summary>
        /// A morada do primeiro dependente que a tem.
        /// </summary>
        public string GetMoradaFromDependentes()
        {
            Utilizador u = Dependentes.Find(d => !string.IsNullOrEmpty(d.Morada));
            return u == null ? "" : u.Morada;
        }

        public string GetOnlyCPFromDependentes()
        {
            Utilizador u = Dependentes.Find(d => !string.IsNullOrEmpty(d.CodigoPostal));
            return u == null ? "" : u.CodigoPostal;
        }

        public string GetOnlyLocalidadeFromDependentes()
        {
            Utilizador u = Dependentes.Find(d => !string.IsNullOrEmpty(d.Localidade));
            return u == null ? "" : u.Localidade;
        }

        /// <summary>
        /// Apaga os dados pessoais do terceiro (nome passa a ser o código) e grava.
        /// </summary>
        public bool OFuscar()
        {
            Nome = Codigo;
            Morada = CodigoPostal = Localidade = Pais = NIF = Telefone = email = Observacoes = null;
            DDUtilizador.NIB = DDUtilizador.ADC = DDUtilizador.BIC = null;
            return Update();
        }

        /// <summary>
        /// Os documentos integrados do terceiro com valor por pagar, do mais recente para o mais antigo.
        /// </summary>
        public QuabeLor.Business.Documentos.DocumentoList DocumentosEmAberto
        {
            get
            {
                var todos = new QuabeLor.Business.Documentos.DocumentoList(Database);
                var l = new QuabeLor.Business.Documentos.DocumentoList(Database);
                if (ID == 0) return l;
                todos.SelectRowByTerceiroOrderDataDesc(ID);
                foreach (QuabeLor.Business.Documentos.Documento d in todos)
                    if (d.Status == QuabeLor.Business.Documentos.DocumentoStatus.Integrado && !d.IsExtorno && d.GetPorPagar() > 0)
                        l.Add(d);
                return l;
            }
        }
    }
}
