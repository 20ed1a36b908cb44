/*
 * Biometric time-coding entity. Its Horarios property loads the schedules of this coding by ID,
 * and its GetByID factory returns null when nothing is found.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Codificação horária dos terminais biométricos: um conjunto de horários (BHorario).
    /// </summary>
    [Serializable]
    public class BCodificacaoHoraria : tblBCodificacaoHoraria
    {
        public BCodificacaoHoraria() : base(Sige3AppBase.Database)
        {
        }

        public BCodificacaoHoraria(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BCodificacaoHorariaList(Database);
        }

        /// <summary>
        /// Os horários desta codificação.
        /// </summary>
        public BHorarioList Horarios
        {
            // Not cached: every read runs a new query and returns a new list.
            get { return BHorarioList.GetByCodificacaoHoraria(ID); }
        }

        public static BCodificacaoHoraria GetByID(long id)
        {
            BCodificacaoHoraria c = new BCodificacaoHoraria(Sige3AppBase.Database);
            // An id of 0 returns null without querying, because && short-circuits before Select.
            return id != 0 && c.Select(id) ? c : null;
        }
    }
}
