using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Valores isolados da base de dados do SIGE3 (Sige3AppBase.Database.PropertiesProvider.X(...)). Parcial: cada
    /// entidade junta, num ficheiro seu, os métodos que os seus chamadores usam, cada um a correr o procedimento com o
    /// mesmo nome: <c>public object X(long a) { return GetFromSP("X", a); }</c> (o procedimento devolve um valor).
    /// </summary>
    [Serializable]
    public partial class Sige3PropertiesProvider : DBPropertiesProvider<Sige3Database>
    {
        public Sige3PropertiesProvider(Sige3Database database) : base(database)
        {
        }
    }
}
