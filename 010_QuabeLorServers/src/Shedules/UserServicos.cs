/*
 * Holds a user's process number and the services, as Regra entries, whose access rules that user
 * should get. Aplicar matches the services by name against a given rule list and inserts the
 * missing assignments.
 */
using System.Collections.Generic;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Servers.Shedules
{
    public class UserServicos
    {
        public UserServicos(int _UserID)
        {
            UserID = _UserID;
            Servicos = new List<Regra>();
        }

        public int UserID { get; set; }
        public List<Regra> Servicos { get; set; }

        /// <summary>
        /// Gives the employee (the user whose process number is UserID) the access rule of each of his services that he
        /// does not have yet: the rule of regras named as the service; a service no rule is named after gives none. False
        /// when no user has that number.
        /// </summary>
        public bool Aplicar(AcessoRegraList regras)
        {
            Utilizador u = Utilizador.GetByProcessoTipo(UserID, 0);
            if (u == null) return false;
            // Loaded once before the loop and not refreshed, so two services with the same name in
            // Servicos insert the same rule twice.
            AcessoRegraUtilizadorList atribuidas = AcessoRegraUtilizadorList.GetByUser(u);
            foreach (Regra servico in Servicos)
            {
                // Exact, case-sensitive name match; the first matching rule is used.
                AcessoRegra regra = regras.Find(r => r.Nome == servico.Nome);
                if (regra != null && !atribuidas.Exists(a => a.refAcessoRegra == regra.ID))
                    new AcessoRegraUtilizador(Sige3AppBase.Database) { refAcessoRegra = regra.ID, refUtilizador = u.ID }.Insert();
            }
            return true;
        }
    }
}
