/*
 * Settings for a TR2000 link, kept as a ParameterClass: a company code, automatic-export and SQL
 * switches, two MDB paths, a key-process switch and a connection string. Each is a get/set over a
 * private field with a ParameterDescription. The class also overrides Icon to return the
 * icon_seguranca resource.
 */
namespace QuabeLor.Applications.Configs.StandartParametersClass
{
    public class MioTR2000Parameters : ParameterClass
    {
        
        public override System.Drawing.Icon Icon { get { return QuabeLor.Properties.Resources.icon_seguranca; } }

        /// <summary>
        /// Starts at 1 rather than 0, so an unset company code reads as 1. The bool settings start
        /// false and the string settings start null.
        /// </summary>
        private int _CodEmpresa = 1;
        [ParameterDescription("Código de Empresa")]
        public int CodEmpresa 
        {
            get { return _CodEmpresa; }
            set { _CodEmpresa = value; }
        }

        private bool _ExportAuto;
        [ParameterDescription("Exporta automáticamente")]
        public bool ExportAuto
        {
            get { return _ExportAuto; }
            set { _ExportAuto = value; }
        }

        private bool _TRusasql;
        [ParameterDescription("Utiliza SQL")]
        public bool TRusasql
        {
            get { return _TRusasql; }
            set { _TRusasql = value; }
        }

        private string _PathBDUtilizadores;
        [ParameterDescription("Caminho para MDB Utilizadores")]
        public string PathBDUtilizadores
        {
            get { return _PathBDUtilizadores; }
            set { _PathBDUtilizadores = value; }
        }

        private string _PathBDAcessos;
        [ParameterDescription("Caminho para MDB Acessos")]
        public string PathBDAcessos
        {
            get { return _PathBDAcessos; }
            set { _PathBDAcessos = value; }
        }

        private bool _TRUsaChaveLoguti;
        [ParameterDescription("Utiliza Chave Processo TR2000")]
        public bool TRUsaChaveLoguti
        {
            get { return _TRUsaChaveLoguti; }
            set { _TRUsaChaveLoguti = value; }
        }

        /// <summary>
        /// The connection text is stored exactly as given, and nothing here checks its format.
        /// </summary>
        private string _ConectTr2000;
        [ParameterDescription("Ligação à base de dados")]
        public string ConectTr2000
        {
            get { return _ConectTr2000; }
            set { _ConectTr2000 = value; }
        }

    }
}
