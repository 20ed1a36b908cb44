/*
 * Wraps one time slot (start and end) of a biometric time code over the generated tblBHorario row,
 * adding a lookup of the owning time code and text forms of both times; each property computes its
 * value again on every read.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Horário (hora de início e de fim) de uma codificação horária dos terminais biométricos.
    /// </summary>
    [Serializable]
    public class BHorario : tblBHorario
    {
        public BHorario() : base(Sige3AppBase.Database)
        {
        }

        public BHorario(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BHorarioList(Database);
        }

        public BCodificacaoHoraria CodificacaoHoraria
        {
            // Passes refCodificacaoHoraria straight to BCodificacaoHoraria.GetByID without this
            // entity's Database, and calls it again on every read.
            get { return BCodificacaoHoraria.GetByID(refCodificacaoHoraria); }
        }

        public string Inicio
        {
            // Formats as 24-hour hours and minutes, so 9:30 pm shows as 21:30; Fim below does the
            // same for HoraFim.
            get { return HoraInicio.ToString("HH:mm"); }
        }

        public string Fim
        {
            get { return HoraFim.ToString("HH:mm"); }
        }
    }
}
