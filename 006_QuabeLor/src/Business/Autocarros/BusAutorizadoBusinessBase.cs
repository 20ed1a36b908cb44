/*
 * Wraps an ItblBusAutorizado record and exposes its integer type column as the Tipos enum, with
 * reads and writes going straight through to that record.
 */
using QuabeLor.Business.Autocarros.Data;

namespace QuabeLor.Business.Autocarros
{
    public class BusAutorizadoBusinessBase
    {
        protected ItblBusAutorizado _parent;


        public enum Tipos
        {
            UtilizadorGrupo = 1,
            Turma = 2,
            Ano = 3

        }

        public Tipos Tipo
        {
            // An integer outside 1 to 3 casts to an unnamed Tipos value rather than failing.
            get { return (Tipos)_parent.refBusAutorizadoTipo; }
            set { _parent.refBusAutorizadoTipo = (int)value; }
        }


        public BusAutorizadoBusinessBase(ItblBusAutorizado parent)
        {
            _parent = parent;
        }


    }
}
