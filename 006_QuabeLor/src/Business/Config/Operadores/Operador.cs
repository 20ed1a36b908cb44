using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.Operadores
{
    /// <summary>
    /// Operador das aplicações: um utilizador (refUtilizador) que pode entrar nelas. A palavra-passe com que entra é a
    /// do utilizador (Utilizador.Password, ver Utilizador.CheckPassword).
    /// </summary>
    [Serializable]
    public class Operador : corOperador, QuabeLor.Applications.Infos.IOperatorBase
    {
        Utilizador _utilizador;

        public Operador() : base(Sige3AppBase.Database)
        {
        }

        public Operador(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new OperadorList(Database);
        }

        public Utilizador Utilizador
        {
            get
            {
                if (_utilizador == null || _utilizador.ID != refUtilizador)
                    _utilizador = refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador);
                return _utilizador;
            }
            set
            {
                _utilizador = value;
                refUtilizador = value == null ? 0 : value.ID;
            }
        }

        /// <summary>
        /// Os postos onde o operador pode entrar.
        /// </summary>
        public OperadorPostoList Postos
        {
            get
            {
                OperadorPostoList postos = new OperadorPostoList(Database);
                postos.SelectRowByOperador(ID);
                return postos;
            }
        }

        private string _nome;

        /// <summary>
        /// O nome do utilizador do operador (sem ele, o nome de entrada); um nome dado (p.ex. a entrada "[Todos]" de
        /// uma lista de escolha) fica no lugar deles.
        /// </summary>
        public string Nome
        {
            get { return _nome ?? (Utilizador != null ? Utilizador.Nome : usern); }
            set { _nome = value; }
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        /// <summary>
        /// O número do primeiro cartão do utilizador do operador (0 sem utilizador ou sem cartão).
        /// </summary>
        public long NumCartao
        {
            get
            {
                if (refUtilizador == 0) return 0;
                var cartoes = QuabeLor.Business.Cartoes.CartaoList.GetByUserID(refUtilizador);
                return cartoes.Count == 0 ? 0 : cartoes[0].CardNumber;
            }
        }

        public long NumProcesso
        {
            get { return Utilizador != null ? Utilizador.Processo : 0; }
        }

        public string Grupo
        {
            get { return Utilizador != null ? Utilizador.GrupoNome : null; }
        }

        /// <summary>
        /// Os perfis de segurança do operador.
        /// </summary>
        public QuabeLor.Business.Profiles.ProfileList Profiles
        {
            get { return QuabeLor.Business.Profiles.ProfileList.GetByOperador(this); }
        }

        /// <summary>
        /// Passa o operador a ter exactamente os perfis dados: apaga as ligações aos outros e grava as que faltam.
        /// </summary>
        public void SetProfiles(QuabeLor.Business.Profiles.ProfileList profiles)
        {
            var ligacoes = new QuabeLor.Business.Profiles.OperadorProfileList(Database);
            ligacoes.SelectByOperador(ID);
            foreach (var l in ligacoes)
                if (!profiles.Exists(p => p.ID == l.refSecurityProfile))
                    l.Delete();
            foreach (var p in profiles)
                if (!ligacoes.Exists(l => l.refSecurityProfile == p.ID))
                {
                    var l = new QuabeLor.Business.Profiles.OperadorProfile(Database);
                    l.refOperador = ID;
                    l.refSecurityProfile = p.ID;
                    l.Insert();
                }
        }

        public QuabeLor.Business.Config.Aplicacoes.Operadores.OperadorAlertaList GetAlertas()
        {
            return QuabeLor.Business.Config.Aplicacoes.Operadores.OperadorAlertaList.GetByOperador(ID);
        }

        public static Operador Select(Sige3Database database, long id)
        {
            Operador operador = new Operador(database);
            return operador.Select(id) ? operador : null;
        }

        public static Operador GetByID(long id)
        {
            Operador operador = new Operador(Sige3AppBase.Database);
            return operador.Select(id) ? operador : null;
        }

        /// <summary>
        /// O operador do utilizador dado (null se o utilizador não for operador).
        /// </summary>
        public static Operador GetByUtilizador(Sige3Database database, long utilizadorID)
        {
            OperadorList list = new OperadorList(database);
            list.SelectRowByUtilizador(utilizadorID);
            return list.FirstOrDefault();
        }

        /// <summary>A entrada interna do administrador (usern "admin").</summary>
        public bool IsAdmin
        {
            get { return QuabeLor.Applications.Infos.OperatorBase.IsLoginAdmin(usern); }
        }

        /// <summary>A entrada de assistência do fornecedor (usern "quabelor").</summary>
        public bool IsQuabeLor
        {
            get { return QuabeLor.Applications.Infos.OperatorBase.IsLoginQuabeLor(usern); }
        }

        /// <summary>
        /// O idioma do operador (refLanguage); um idioma vazio, com as definições regionais por omissão, quando não o tem.
        /// </summary>
        public QuabeLor.Business.MultiLanguage.Language Lingua
        {
            get
            {
                var lingua = new QuabeLor.Business.MultiLanguage.Language(Database);
                lingua.Select(refLanguage);
                return lingua;
            }
        }

        /// <summary>Os operadores de sistema: o administrador e a entrada geral de assistência.</summary>
        public bool OperadorAdmin { get { return IsAdmin; } }
        public bool OperadorGeral { get { return IsQuabeLor; } }
    }
}
