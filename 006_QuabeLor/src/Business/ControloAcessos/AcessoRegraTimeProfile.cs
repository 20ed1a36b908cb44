/*
 * Entity for a time profile. Its parameterless constructor calls the base constructor without a
 * database argument, unlike its list, which uses the application's default.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Perfil horário: conjunto de horários (AcessoRegraTime) usado pelas regras.
    /// </summary>
    [Serializable]
    public class AcessoRegraTimeProfile : tblAcessoRegraTimeProfile
    {
        public AcessoRegraTimeProfile()
        {
        }

        public AcessoRegraTimeProfile(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoRegraTimeProfileList(Database);
        }
    }
}
