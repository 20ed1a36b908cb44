using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Licences;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Licences
{
    /// <summary>
    /// A licença do sistema: o registo (nome, SYSID e região do licenciado, em corLicenca) e as chaves de activação e de
    /// utilização (corLicencaChave), que só a biblioteca de licenças valida; sem chave válida nada passa.
    /// </summary>
    public static class Licenca
    {
        private static LicencaRegisto _Registo;

        private static LicencaRegisto Registo
        {
            get
            {
                if (_Registo == null)
                {
                    var list = new LicencaRegistoList(Sige3AppBase.Database);
                    list.SelectAll();
                    _Registo = list.FirstOrDefault() ?? new LicencaRegisto(Sige3AppBase.Database);
                }
                return _Registo;
            }
        }

        public static string Nome
        {
            get { return Registo.Nome ?? ""; }
            set { Registo.Nome = value; }
        }

        public static string SYSID
        {
            get { return Registo.SYSID ?? ""; }
            set { Registo.SYSID = value; }
        }

        /// <summary>
        /// A região do licenciado (3: Angola).
        /// </summary>
        public static int Regiao
        {
            get { return Registo.Regiao; }
            set { Registo.Regiao = value; }
        }

        /// <summary>
        /// Licenciado fora de Portugal.
        /// </summary>
        public static bool IsEstrangeiro
        {
            get { return Regiao > 1; }
        }

        /// <summary>
        /// Volta a ler o registo da licença.
        /// </summary>
        public static void Refresh()
        {
            _Registo = null;
        }

        /// <summary>
        /// Grava o registo da licença (nome, SYSID, região).
        /// </summary>
        public static bool Update()
        {
            var r = Registo;
            return r.ID == 0 ? r.Insert() > 0 : r.Update();
        }

        /// <summary>
        /// Verifica as chaves da aplicação: a de activação para este computador e a de utilização para o SYSID, o
        /// sistema e o tipo de aplicação.
        /// </summary>
        public static LicencaResult Check(AplicacaoTipos aplicacao)
        {
            int numeroLicencas;
            return Check(aplicacao, out numeroLicencas);
        }

        /// <summary>
        /// Como Check, com o número de licenças da chave de utilização que passa (0: sem limite; 0 quando nenhuma passa).
        /// </summary>
        public static LicencaResult Check(AplicacaoTipos aplicacao, out int numeroLicencas)
        {
            numeroLicencas = 0;
            var chaves = new LicencaChaveList(Sige3AppBase.Database);
            chaves.SelectAll();
            var result = new LicencaResult(LicencaResult.Results.ChaveActivacaoInvalida);
            string parametro = MioChaveActivacao.GetParamentroActivacao();
            foreach (LicencaChave c in chaves)
            {
                if (string.IsNullOrEmpty(c.Activacao) || string.IsNullOrEmpty(c.Utilizacao)) continue;
                var activacao = new MioChaveActivacao(c.Activacao);
                if (!activacao.IsValid() || !activacao.Check(parametro, activacao.ChaveUtilizacaoID)) continue;
                var utilizacao = new MioChaveUtilizacao(c.Utilizacao);
                if (!utilizacao.IsValid() || !utilizacao.Check(SYSID, (int)utilizacao.TipoSistema, (int)aplicacao))
                {
                    result = new LicencaResult(LicencaResult.Results.ChaveUtilizacaoInvalida);
                    continue;
                }
                if (utilizacao.DataValidade < Sige3AppBase.Now)
                {
                    result = new LicencaResult(LicencaResult.Results.ValidadeExpirada);
                    continue;
                }
                numeroLicencas = utilizacao.NumeroLicencas;
                return new LicencaResult(LicencaResult.Results.Ok);
            }
            return result;
        }

        /// <summary>
        /// A data até à qual as actualizações estão cobertas (a da chave de actualização válida), ou "" sem ela.
        /// </summary>
        public static string GetValidade()
        {
            var chaves = new LicencaChaveList(Sige3AppBase.Database);
            chaves.SelectAll();
            DateTime validade = DateTime.MinValue;
            foreach (LicencaChave c in chaves)
            {
                if (string.IsNullOrEmpty(c.Actualizacao)) continue;
                var a = new MioChaveActivacao(c.Actualizacao);
                if (a.IsValid() && a.IsActualizacao() && a.ValidadeActualizacao > validade) validade = a.ValidadeActualizacao;
            }
            return validade == DateTime.MinValue ? "" : validade.ToShortDateString();
        }

        /// <summary>
        /// O módulo de assiduidade está licenciado (uma chave de utilização válida para a Gestão de Assiduidade).
        /// </summary>
        public static bool CheckModuloAssiduidade()
        {
            return Check(AplicacaoTipos.Gestao_Assiduidade).IsOk();
        }
    }
}
