/*
 * Supplies licence details as two string properties, Nome and SysID, each starting from a fixed
 * default that its setter can replace.
 */
namespace QuabeLor.Applications.Infos
{
    public class LicencaBase : ILicencaBase
    {
        private string _nome = "Northwind Systems";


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

        private string _sysID = "QUABELORS";

        public string SysID
        {
            get
            {
                return _sysID;
            }
            set
            {
                _sysID = value;
            }
        }

    }
}
