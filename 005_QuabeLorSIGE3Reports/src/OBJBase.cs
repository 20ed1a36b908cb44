/*
 * Holds a single Sige3Database handle that derived report classes read and assign through the
 * DataBase property.
 */
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports
{
    public abstract class OBJBase
    {
        private Sige3Database _database;

        public Sige3Database DataBase
        {
            get
            {
                return _database;
            }
            set
            {
                _database = value;
            }
        }
    }
}
