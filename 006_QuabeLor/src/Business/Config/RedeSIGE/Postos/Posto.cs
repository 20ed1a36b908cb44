using System;
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Entidades;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Posto (computador) da rede SIGE: o computador em que corre cada aplicação.
    /// </summary>
    [Serializable]
    public class Posto : corPosto, IComputerBase
    {
        public Posto() : base(Sige3AppBase.Database)
        {
        }

        public Posto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PostoList(Database);
        }

        /// <summary>
        /// O posto com este ID, ou null.
        /// </summary>
        public static Posto GetByID(Sige3Database database, long id)
        {
            return new PostoList(database).GetByID(id);
        }

        /// <summary>
        /// O posto com este nome (nome do computador), ou null.
        /// </summary>
        public static Posto GetByNome(Sige3Database database, string nome)
        {
            var list = new PostoList(database);
            list.SelectRowByNome(nome);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// As aplicações configuradas neste posto.
        /// </summary>
        public PostoAplicacaoList Aplicacoes
        {
            get { return PostoAplicacaoList.GetByPosto(this); }
        }

        /// <summary>
        /// O estabelecimento do posto, ou null.
        /// </summary>
        public Establecimento Establecimento
        {
            get { return refEstablecimento == 0 ? null : Establecimento.GetByID(refEstablecimento); }
        }

        [NonSerialized]
        private PostoDadosExtra _PostoDadosExtra;

        /// <summary>
        /// Os dados extra do posto (ponto de entrega), gravados quando o posto é gravado.
        /// </summary>
        public PostoDadosExtra PostoDadosExtra
        {
            get { return _PostoDadosExtra ?? (_PostoDadosExtra = PostoDadosExtra.GetByPosto(this)); }
        }

        public override long Insert()
        {
            long id = base.Insert();
            GravarDadosExtra();
            return id;
        }

        public override bool Update()
        {
            bool ok = base.Update();
            if (ok) GravarDadosExtra();
            return ok;
        }

        private void GravarDadosExtra()
        {
            if (_PostoDadosExtra == null || ID == 0) return;
            _PostoDadosExtra.refPosto = ID;
            _PostoDadosExtra.UpdateOrInsert();
        }

        /// <summary>
        /// Os periféricos configurados neste posto.
        /// </summary>
        public PostoHardwareList Hardware
        {
            get { return PostoHardwareList.GetByPosto(this); }
        }

        /// <summary>
        /// O local de acesso do posto (refLocal), ou null.
        /// </summary>
        public QuabeLor.Business.ControloAcessos.AcessoLocal Local
        {
            get
            {
                var l = new QuabeLor.Business.ControloAcessos.AcessoLocal(Database);
                return refLocal != 0 && l.Select(refLocal) ? l : null;
            }
        }

        /// <summary>
        /// O armazém do posto (refArmazem), ou null.
        /// </summary>
        public QuabeLor.Business.Armazems.Armazem Armazem
        {
            get { return refArmazem == 0 ? null : QuabeLor.Business.Armazems.Armazem.GetByID(refArmazem); }
        }

        /// <summary>
        /// O nome do local do posto ("" sem local).
        /// </summary>
        public string LocalNome
        {
            get { var l = Local; return l == null ? "" : l.Nome; }
        }
    }
}
