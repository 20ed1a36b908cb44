using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos.Acompanhados
{
    /// <summary>
    /// Chamada do acompanhante de um visitante acompanhado, feita quando o acompanhante é identificado num ponto de
    /// acesso; Finalizado fica 1 quando atendida.
    /// </summary>
    [Serializable]
    public class Chamada : tblChamada
    {
        public Chamada() : base(Sige3AppBase.Database)
        {
        }

        public Chamada(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new tblChamadaList<Chamada>(Database);
        }

        /// <summary>
        /// Os postos avisados da chamada: os que têm periférico no ponto de acesso da chamada.
        /// </summary>
        public PostoList GetToPostoDestino()
        {
            PostoList l = new PostoList(Database);
            l.SelectByAcessoPonto(refAcessoPonto);
            return l;
        }
    }
}
