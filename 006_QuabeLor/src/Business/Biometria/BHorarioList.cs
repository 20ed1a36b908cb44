/*
 * Typed list of time slots, with a static helper that loads the slots belonging to one biometric
 * time code.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BHorario.
    /// </summary>
    [Serializable]
    public class BHorarioList : tblBHorarioList<BHorario>
    {
        public BHorarioList() : base(Sige3AppBase.Database)
        {
        }

        public BHorarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Always uses Sige3AppBase.Database, whatever database the caller holds; id is the time
        /// code's ID.
        /// </summary>
        public static BHorarioList GetByCodificacaoHoraria(long id)
        {
            BHorarioList l = new BHorarioList(Sige3AppBase.Database);
            l.SelectRowByCodificacaoHoraria(id);
            return l;
        }
    }
}
