using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores.Acessos
{
    /// <summary>
    /// Estado de acesso de um utilizador, pelos seus registos de acesso.
    /// </summary>
    public class UtilizadorAcessos : IUtilizador_Acessos
    {
        Utilizador _utilizador;

        public UtilizadorAcessos(Utilizador utilizador)
        {
            _utilizador = utilizador;
        }

        /// <summary>
        /// Está dentro quando o último acesso válido (entrada ou saída) foi uma entrada.
        /// </summary>
        public bool IsIn()
        {
            var l = new UtilizadorAcessoList(_utilizador.Database);
            l.SelectRowLastByUtlilizador(_utilizador.ID);
            return l.Count > 0 && l[0].InOut == AccessTypes.Entrada;
        }

        /// <summary>
        /// Grava um acesso do utilizador (com o seu cartão) no ponto e local dados; nos manuais fica o operador em curso.
        /// </summary>
        public UtilizadorAcesso RegisterAccess(AccessTypes io, System.DateTime data, System.DateTime hora, QuabeLor.Business.ControloAcessos.AcessoPonto ponto,
            string motivo, string obs, bool manual, AccessValidation validacao)
        {
            var cartao = _utilizador.Cartao;
            UtilizadorAcesso a = new UtilizadorAcesso(_utilizador.Database)
            {
                refUtilizador = _utilizador.ID,
                refCartao = cartao == null ? 0 : cartao.ID,
                InOut = io,
                Data = data,
                Hora = hora,
                refLocal = ponto == null || ponto.Local == null ? 0 : ponto.Local.ID,
                refPontoAcesso = ponto == null ? 0 : ponto.ID,
                Manual = manual,
                TipoAcesso = validacao,
                Motivo = motivo,
                Obs = obs,
                Operador = manual && MioApplication.Operador != null ? MioApplication.OperadorNome : ""
            };
            a.ID = a.Insert();
            return a;
        }

        /// <summary>
        /// Grava a saída automática (não manual, sem operador) do utilizador do local dado, pelo ponto dado.
        /// </summary>
        public UtilizadorAcesso RegisterAccessSaidaAuto(AccessTypes io, System.DateTime data, System.DateTime hora, QuabeLor.Business.ControloAcessos.AcessoPonto ponto,
            AccessValidation validacao, QuabeLor.Business.ControloAcessos.AcessoLocal local)
        {
            var cartao = _utilizador.Cartao;
            UtilizadorAcesso a = new UtilizadorAcesso(_utilizador.Database)
            {
                refUtilizador = _utilizador.ID,
                refCartao = cartao == null ? 0 : cartao.ID,
                InOut = io,
                Data = data,
                Hora = hora,
                refLocal = local == null ? 0 : local.ID,
                refPontoAcesso = ponto == null ? 0 : ponto.ID,
                Manual = false,
                TipoAcesso = validacao,
                Motivo = QuabeLor.Strings.MioResources.SaidaAutomatica,
                Obs = ""
            };
            a.ID = a.Insert();
            return a;
        }

        /// <summary>
        /// Os segundos que o utilizador esteve no local no dia da data: de cada entrada válida no local à saída
        /// válida que a segue (uma entrada sem saída não conta).
        /// </summary>
        public int TempoDePermanencia(Utilizador ut, QuabeLor.Business.ControloAcessos.AcessoLocal local, System.DateTime data)
        {
            var l = new UtilizadorAcessoList(ut.Database);
            l.SelectRowByUtilizadorPeriodo(ut.ID, data.Date, data.Date.AddDays(1).AddSeconds(-1));
            double segundos = 0;
            System.TimeSpan? entrada = null;
            foreach (UtilizadorAcesso a in l)
            {
                if (a.TipoAcesso != AccessValidation.Valido || local == null || a.refLocal != local.ID)
                    continue;
                if (a.InOut == AccessTypes.Entrada)
                    entrada = a.Hora.TimeOfDay;
                else if (a.InOut == AccessTypes.Saida && entrada != null)
                {
                    segundos += (a.Hora.TimeOfDay - entrada.Value).TotalSeconds;
                    entrada = null;
                }
            }
            return (int)segundos;
        }
    }
}
