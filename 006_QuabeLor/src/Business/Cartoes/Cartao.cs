using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Cartão de um utilizador (número, série, estado e validade).
    /// </summary>
    [Serializable]
    public class Cartao : tblCartao
    {
        /// <summary>
        /// O registo da tabela (o próprio objecto), como o escreve o código das importações.
        /// </summary>
        public tblCartao tblCartao
        {
            get { return this; }
        }

        public Cartao()
        {
        }

        public Cartao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CartaoList(Database);
        }

        #region Propriedades
        public int TipoAsInt
        {
            get { return Tipo; }
            set { Tipo = value; }
        }

        /// <summary>
        /// O nome do tipo do cartão (tblCartaoTipo com o mesmo Tipo), como nas listas de cartões.
        /// </summary>
        public string TipoNome
        {
            get
            {
                CartaoTipo t = CartaoTipoList.SelectAll(Database).Find(x => x.Tipo == Tipo);
                return t == null ? "" : t.Nome;
            }
        }

        /// <summary>
        /// Sem utilizador atribuído.
        /// </summary>
        public bool IsFree
        {
            get { return refUtilizador == 0; }
        }

        public bool IsNormal
        {
            get { return Estado == CartaoEstados.Activo; }
        }

        public bool IsActivo
        {
            get { return Estado == CartaoEstados.Activo; }
        }

        public bool IsSubstituicao
        {
            get { return Tipo == (int)CartaoTipoEnum.Impressao; }
        }

        public bool IsVisitante
        {
            get { return Tipo == (int)CartaoTipoEnum.Visitante || Estado == CartaoEstados.Visitante; }
        }

        public Utilizador Utilizador
        {
            get { return GetUtilizador(); }
        }

        public Utilizador GetUtilizador()
        {
            return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
        }

        /// <summary>
        /// O titular, mesmo que apagado.
        /// </summary>
        public Utilizador ForcedUtilizador
        {
            get
            {
                if (refUtilizador == 0) return null;
                Utilizador u = new Utilizador(Database);
                return u.SelectIncludingDeleteds(refUtilizador) ? u : null;
            }
        }

        public string UtilizadorNomeCompleto
        {
            get
            {
                Utilizador u = GetUtilizador();
                return u == null ? "" : u.NomeCompleto;
            }
        }

        /// <summary>
        /// O nome do titular nas listas de cartões: o nome completo (UtilizadorNomeCompleto).
        /// </summary>
        public string UtilizadorNome
        {
            get { return UtilizadorNomeCompleto; }
        }

        public string UtilizadorProcessoStr
        {
            get
            {
                Utilizador u = GetUtilizador();
                return u == null ? "" : u.Processo.ToString();
            }
        }

        public string UtilizadorGrupoNome
        {
            get
            {
                Utilizador u = GetUtilizador();
                return u == null ? "" : u.GrupoNome;
            }
        }

        /// <summary>
        /// Nos terminais biométricos o cartão passa sem impressão digital (BCartaoTipo 1, o cartão "bypass").
        /// </summary>
        public bool BypassCard
        {
            get { return BCartaoTipo == 1; }
            set { BCartaoTipo = value ? 1 : 0; }
        }

        public string DataEmissaoAsStr
        {
            get { return DataEmissao <= new DateTime(1900, 1, 1) ? "" : DataEmissao.ToString("dd-MM-yyyy"); }
        }
        #endregion

        #region Acções
        public Cartao Clone()
        {
            return (Cartao)MemberwiseClone();
        }

        /// <summary>
        /// Marca (ou desmarca) o bloqueio automático; ao marcar, AutoBlockData fica com a hora em que foi marcado.
        /// Grava-se com o cartão.
        /// </summary>
        public void SetAutoBlock(bool autoBlock)
        {
            AutoBlock = autoBlock;
            if (autoBlock) AutoBlockData = Database.GetNow();
        }

        /// <summary>
        /// Grava o cartão com a chave das tabelas protegidas; os cartões aqui não guardam hash, a chave não entra.
        /// </summary>
        public bool Update(string chave)
        {
            return Update();
        }

        /// <summary>
        /// O hash do registo (CalculateHash) que lhe atribui quem o recalcula; a tabela não tem coluna para ele.
        /// </summary>
        public string HASH { get; set; }

        public bool Bloquear()
        {
            Estado = CartaoEstados.Bloqueado;
            return Update();
        }

        public bool Activar()
        {
            Estado = CartaoEstados.Activo;
            return Update();
        }

        /// <summary>
        /// Retira o cartão ao utilizador (fica livre).
        /// </summary>
        public bool Libertar()
        {
            refUtilizador = 0;
            Estado = CartaoEstados.Activo;
            return Update();
        }

        /// <summary>
        /// Atribui o cartão ao utilizador (o cartão substituído, se houver, já foi bloqueado por quem chama).
        /// </summary>
        public bool Atribuir(Utilizador u, Cartao substituido = null)
        {
            if (u == null) return false;
            refUtilizador = u.ID;
            Estado = CartaoEstados.Activo;
            DataEmissao = Database.GetNow();
            if (substituido != null && substituido.ValidadeActiva)
            {
                ValidadeActiva = true;
                DataValidade = substituido.DataValidade;
            }
            return UpdateOrInsert() != 0;
        }
        #endregion

        #region Procuras
        public static Cartao GetByID(long id)
        {
            Cartao c = new Cartao(Sige3AppBase.Database);
            return c.Select(id) ? c : null;
        }

        public static Cartao GetBySerial(string serial)
        {
            if (String.IsNullOrEmpty(serial)) return null;
            CartaoList l = new CartaoList(Sige3AppBase.Database);
            l.SelectRowBySerial(serial);
            return l.Count > 0 ? l[0] : null;
        }

        public static Cartao GetByNumber(long number)
        {
            CartaoList l = new CartaoList(Sige3AppBase.Database);
            l.SelectRowByCardNumber(number);
            return l.Count > 0 ? l[0] : null;
        }

        /// <summary>
        /// Lê para este objecto o cartão com o número dado; false quando não há.
        /// </summary>
        public bool SelectByCardNumber(long number)
        {
            Cartao c = GetByNumber(number);
            return c != null && Select(c.ID);
        }

        public static Cartao GetByNumber(string number)
        {
            long n;
            return long.TryParse(number, out n) ? GetByNumber(n) : null;
        }

        public static Cartao GetBySerialOrNumber(string value)
        {
            return GetBySerial(value) ?? GetByNumber(value);
        }

        /// <summary>
        /// Procura pelo número na base de dados indicada, incluindo os cartões apagados.
        /// </summary>
        public static Cartao GetByCardNumberForced(Sige3Database database, long number)
        {
            CartaoList l = new CartaoList(database);
            l.SelectRowByCardNumberForced(number);
            Cartao c = l.Find(p => p.deleted == Deleteds.Ok);
            return c ?? (l.Count > 0 ? l[0] : null);
        }
        #endregion

        /// <summary>
        /// Uma lista só com este cartão.
        /// </summary>
        public CartaoList ToList()
        {
            var l = new CartaoList(Database);
            l.Add(this);
            return l;
        }
    }
}
