using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Falta de um utilizador marcada no relógio de ponto, com o motivo (justificada, conta no tempo do horário).
    /// </summary>
    [Serializable]
    public class RelogioFalta : tblRelogioFalta
    {
        public RelogioFalta() : base(Sige3AppBase.Database)
        {
        }

        public RelogioFalta(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelogioFaltaList(Database);
        }

        /// <summary>
        /// Marca a falta do registo manual segundo o motivo; devolve o ID da falta (0 sem motivo).
        /// </summary>
        public static long InsertMovimento(RelogioRegisto registo, RelogioMotivo motivo)
        {
            if (motivo == null) return 0;
            var f = new RelogioFalta(registo.Database);
            f.refUtilizador = registo.refUtilizador;
            f.refRelogioRegisto = registo.ID;
            f.refRelogioMotivo = motivo.ID;
            f.Data = registo.Data;
            f.Justificada = motivo.Justificada;
            f.ContaTempoHorario = motivo.ContaTempoHorario;
            return f.Insert();
        }
    }
}
