/*
 * Holds an entity's identifier, name, database name and two counterpart plan references, principal
 * and general. Strings start empty and numbers start at zero, and each property is a plain read
 * and write of its field.
 */
namespace QuabeLor.Applications.Infos
{
    public class EntidadeBase : IEntidadeBase, IParamValue
    {
        private long _ID;
        private long _refPlanoContrapartidaPrincipal;
        private long _refPlanoContrapartida;
        private string _nome = "";
        private string _DatabaseName = "";
        

        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        public long refPlanoContrapartidaPrincipal
        {
            get { return _refPlanoContrapartidaPrincipal; }
            set { _refPlanoContrapartidaPrincipal = value; }
        }

        public long refPlanoContrapartida
        {
            get { return _refPlanoContrapartida; }
            set { _refPlanoContrapartida = value; }
        }

        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }

        public string DatabaseName
        {
            get
            {
                return _DatabaseName;
            }
            set
            {
                _DatabaseName = value;
            }
        }
    }
}
