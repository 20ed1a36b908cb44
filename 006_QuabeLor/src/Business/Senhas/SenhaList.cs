using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Senhas
{
    [Serializable]
    public class SenhaList : tblSenhaList<Senha>
    {
        public SenhaList(Sige3Database database) : base(database)
        {
        }

        public static SenhaList GetByProcessamento(SenhaProcessamento processamento)
        {
            SenhaList l = new SenhaList(Sige3AppBase.Database);
            if (processamento != null) l.SelectRowByProcessamento(processamento.ID);
            return l;
        }

        /// <summary>
        /// As senhas de lotes do tipo dado, no estado dado, que valem nalgum dia entre as datas.
        /// </summary>
        public static SenhaList SelectByEstadoTipos(int tipo, int estado, DateTime inicio, DateTime fim)
        {
            SenhaList l = new SenhaList(Sige3AppBase.Database);
            l.LoadFromSP("tblSenha_SelectRowByEstadoTipos", tipo, estado, inicio, fim);
            return l;
        }
    }
}
