using QuabeLor.Business.Biometria;
using QuabeLor.Business.Entidades;

namespace QuabeLor.Sige3.Business
{
    public abstract partial class Sige3AppBase
    {
        /// <summary>
        /// As entidades configuradas (lidas da base de dados a cada chamada).
        /// </summary>
        public static EntidadeList Entidades
        {
            get { return EntidadeList.GetAll(); }
        }

        /// <summary>
        /// Com documentos certificados, os dados fiscais do cliente são obrigatórios.
        /// </summary>
        public static bool CertificacaoObrigatoria
        {
            get { return QuabeLor.Business.Documentos.ConfigDocs.IsCertificado; }
        }

        /// <summary>
        /// Há terminais biométricos que não trabalham em linha (guardam os dados no terminal).
        /// </summary>
        public static bool ExistemTerminaisOffline
        {
            get { return BTerminalList.SelectAll(Database).Exists(t => !t.TrabalhaOnline); }
        }

        public static bool ExistemBiostation
        {
            get { return BTerminalList.SelectAll(Database).Exists(t => t.Tipo == BioTerminalTipos.BioStation || t.Tipo == BioTerminalTipos.BioStationA2); }
        }
    }
}
