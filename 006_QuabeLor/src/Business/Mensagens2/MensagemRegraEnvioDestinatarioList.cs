/*
 * Lists the destinations attached to message sending rules. Through
 * GetUtilizadoresComPermissaoEnvio, it turns the rules that have a user as origin into the users,
 * groups, turmas and anos that user may message. Only the first non-empty reference of each
 * destination row is used, checked in the order user, group, turma, ano, so a row filling several
 * of them counts only once.
 */
using System;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista das destinos de regras de envio.
    /// </summary>
    [Serializable]
    public class MensagemRegraEnvioDestinatarioList : tblMensagemRegraEnvioDestinatarioList<MensagemRegraEnvioDestinatario>
    {
        public MensagemRegraEnvioDestinatarioList(Sige3Database database) : base(database)
        {
        }

        public void SelectByMensagemRegraEnvio(MensagemRegraEnvio regra)
        {
            // A null rule passes ID 0 instead of throwing.
            SelectByrefMensagemRegraEnvio(regra == null ? 0 : regra.ID);
        }

        /// <summary>
        /// Os destinos a que o utilizador pode enviar mensagens do tipo: os das regras que tem como origem e que
        /// deixam enviar esse tipo.
        /// </summary>
        public static UilizadorMegaGroup GetUtilizadoresComPermissaoEnvio(Sige3Database database, Utilizador user, MensagemTipos tipo)
        {
            var permitidos = new UilizadorMegaGroup();
            // Loaded at most once, on the first ano destination met, and then reused for every
            // later row and rule.
            AnoList anos = null;
            foreach (MensagemRegraEnvio regra in MensagemRegraEnvioRemetenteList.GetRegrasDe(database, user))
            {
                // Rules that do not allow this message type add nothing.
                if (!regra.Permite(tipo))
                    continue;
                var destinos = new MensagemRegraEnvioDestinatarioList(database);
                destinos.SelectByMensagemRegraEnvio(regra);
                foreach (MensagemRegraEnvioDestinatario d in destinos)
                {
                    if (d.refUtente != 0)
                    {
                        var u = new Utilizador(database);
                        // The IndexOfID check runs first, so a user already collected is not
                        // queried again. A user whose Select fails is skipped.
                        if (permitidos.Utilizadores.IndexOfID(d.refUtente) == -1 && u.Select(d.refUtente))
                            permitidos.Utilizadores.Add(u);
                    }
                    else if (d.refGrupo != 0)
                    {
                        var g = new UtilizadorGrupo(database);
                        if (permitidos.Grupos.IndexOfID(d.refGrupo) == -1 && g.Select(d.refGrupo))
                            permitidos.Grupos.Add(g);
                    }
                    else if (d.refTurma != 0)
                    {
                        var t = new Turma(database);
                        if (permitidos.Turmas.IndexOfID(d.refTurma) == -1 && t.Select(d.refTurma))
                            permitidos.Turmas.Add(t);
                    }
                    else if (!string.IsNullOrEmpty(d.refAno))
                    {
                        if (anos == null)
                        {
                            anos = new AnoList(database);
                            anos.SelectAll();
                        }
                        // O ano e guardado pelo nome.
                        Ano a = anos.Find(x => x.Nome == d.refAno);
                        // A name that matches no ano is dropped. Contains keeps each Ano once,
                        // which works because every match comes from the same shared list
                        // instance.
                        if (a != null && !permitidos.Anos.Contains(a))
                            permitidos.Anos.Add(a);
                    }
                }
            }
            // Comes back empty when the user has no rules or none of them allows the type.
            return permitidos;
        }
    }
}
