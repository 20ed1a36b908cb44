using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.UtilizadoresConjuntos
{
    /// <summary>
    /// Um conjunto de destinatários (de uma agenda de SMS): um ano, um ciclo, um tipo de utilizador, um grupo, uma
    /// turma ou um utilizador.
    /// </summary>
    [Serializable]
    public class UtilizadoresConjunto : tblUtilizadoresConjunto
    {
        public UtilizadoresConjunto() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadoresConjunto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new UtilizadoresConjuntoList(Database);
        }

        public new UtilizadorTipos TipoUtilizador
        {
            get { return (UtilizadorTipos)base.TipoUtilizador; }
            set { base.TipoUtilizador = (int)value; }
        }
    }
}
