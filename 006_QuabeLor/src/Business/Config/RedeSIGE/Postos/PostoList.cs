using System;
using System.Collections.Generic;
using QuabeLor.Business.Entidades;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Lista de postos.
    /// </summary>
    [Serializable]
    public class PostoList : corPostoList<Posto>, QuabeLor.Applications.Infos.IComputerBaseList
    {
        public PostoList() : base(Sige3AppBase.Database)
        {
        }

        public PostoList(Sige3Database database) : base(database)
        {
        }

        public static PostoList SelectAll(Sige3Database database)
        {
            var list = new PostoList(database);
            list.SelectAll();
            return list;
        }

        /// <summary>
        /// Verdadeiro quando o posto (computador) está na lista.
        /// </summary>
        public bool Contains(QuabeLor.Applications.Infos.IComputerBase computer)
        {
            return computer != null && Contains(computer.ID);
        }

        public static PostoList GetAll()
        {
            return SelectAll(Sige3AppBase.Database);
        }

        /// <summary>
        /// Os postos de um estabelecimento.
        /// </summary>
        public static PostoList GetByEstabelecimento(long refEstablecimento)
        {
            var list = new PostoList(Sige3AppBase.Database);
            list.SelectByEstablecimento(refEstablecimento);
            return list;
        }

        public static PostoList GetByEstabelecimento(Establecimento establecimento)
        {
            return GetByEstabelecimento(establecimento == null ? 0 : establecimento.ID);
        }

        /// <summary>
        /// Uma lista de postos com os objectos escolhidos (os que não são postos ficam de fora).
        /// </summary>
        public static PostoList FromGeneric(Sige3Database database, IEnumerable<object> items)
        {
            var list = new PostoList(database);
            foreach (object o in items)
                if (o is Posto) list.Add((Posto)o);
            return list;
        }
    }
}
