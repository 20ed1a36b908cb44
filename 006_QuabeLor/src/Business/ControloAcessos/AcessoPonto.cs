using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Ponto de acesso (porta, torniquete, leitor) de um local.
    /// </summary>
    [Serializable]
    public class AcessoPonto : tblAcessoPonto
    {
        public AcessoPonto()
        {
        }

        public AcessoPonto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoPontoList(Database);
        }

        /// <summary>
        /// Local do ponto (null sem local).
        /// </summary>
        public AcessoLocal Local
        {
            get
            {
                if (refAcessoLocal == 0) return null;
                AcessoLocal l = new AcessoLocal(Database);
                return l.Select(refAcessoLocal) ? l : null;
            }
        }

        /// <summary>
        /// O elevador do ponto (null quando o ponto não é um elevador).
        /// </summary>
        public QuabeLor.Business.Acessos.AcessoPontoElevador Elevador
        {
            get
            {
                if (ID == 0) return null;
                var l = new QuabeLor.Business.Acessos.AcessoPontoElevadorList(Database);
                l.SelectRowByAcessoPonto(ID);
                return l.Count > 0 ? l[0] : null;
            }
        }

        /// <summary>
        /// A porta do ponto (null quando não tem).
        /// </summary>
        public QuabeLor.Business.Acessos.AcessoPontoPorta Porta
        {
            get
            {
                if (ID == 0) return null;
                var l = new QuabeLor.Business.Acessos.AcessoPontoPortaList(Database);
                l.SelectRowByAcessoPonto(ID);
                return l.Count > 0 ? l[0] : null;
            }
        }

        public static AcessoPonto Select(Sige3Database database, long id)
        {
            AcessoPonto p = new AcessoPonto(database);
            return p.Select(id) ? p : null;
        }

        public int TipoAsInt
        {
            get { return Tipo; }
            set { Tipo = value; }
        }

        public string LocalNome
        {
            get { return Local == null ? "" : Local.Nome; }
        }
    }
}
