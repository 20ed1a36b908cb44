/*
 * Typed list of BCodificacaoHoraria rows; the constructors choose between the shared
 * Sige3AppBase.Database and a database supplied by the caller.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Lista de BCodificacaoHoraria.
    /// </summary>
    [Serializable]
    public class BCodificacaoHorariaList : tblBCodificacaoHorariaList<BCodificacaoHoraria>
    {
        public BCodificacaoHorariaList() : base(Sige3AppBase.Database)
        {
        }

        public BCodificacaoHorariaList(Sige3Database database) : base(database)
        {
        }

    }
}
