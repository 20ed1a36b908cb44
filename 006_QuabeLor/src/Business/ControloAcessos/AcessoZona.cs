using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Zona de acesso (agrupa locais).
    /// </summary>
    [Serializable]
    public class AcessoZona : tblAcessoZona
    {
        public AcessoZona()
        {
        }

        public AcessoZona(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoZonaList(Database);
        }

        /// <summary>
        /// Cópia para edição (o ecrã edita a cópia e só a devolve no fim).
        /// </summary>
        public AcessoZona Clone()
        {
            return (AcessoZona)MemberwiseClone();
        }
    }
}
