/*
 * Collects message recipients of mixed kinds in one list. Each Set method walks a list of classes,
 * user groups, users or years and appends one Destinatarios per element. Each entry holds the
 * element, its Nome read through a cast to the matching table type, and a MensagemObjectoTipos
 * tag. Set calls only append, so calling several gives a mixed list and repeating one adds
 * duplicates.
 */
using System.Collections.Generic;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Mensagens.Interface
{
    public class DestinatariosList :
        List<Destinatarios>
    {
        public DestinatariosList()
        {
        }

        /// <summary>
        /// Builds a new list on every read, so adding to or removing from the result leaves this
        /// list unchanged.
        /// </summary>
        public List<object> AsGeneric
        {
            get
            {
                return GetAsGeneric();
            }
        }

        List<object> GetAsGeneric()
        {
            List<object> res = new List<object>();
            for(int i = 0; i < this.Count; i++)
                res.Add(this[i]);
            return res;
        }


        /// <summary>
        /// Copies only the list: the copy holds the same Destinatarios entries, so removing from
        /// the copy leaves the original list intact.
        /// </summary>
        public DestinatariosList Clone()
        {
            DestinatariosList res = new DestinatariosList();
            res.AddRange(this);
            return res;
        }

        public void SetTurmas(TurmaList tl)
        {
            Destinatarios d;
            for (int i = 0; i < tl.Count; i++)
            {
                // Each element must be a tblTurma or this cast throws InvalidCastException; the
                // same holds for the other Set methods and their table types.
                d = new Destinatarios(tl[i], ((tblTurma)tl[i]).Nome, MensagemObjectoTipos.Turma);
                this.Add(d);
            }
        }

        public void SetGrupos(UtilizadorGrupoList ugl)
        {
            Destinatarios d;
            for (int i = 0; i < ugl.Count; i++)
            {
                d = new Destinatarios(ugl[i], ((tblUtilizadorGrupo)ugl[i]).Nome, MensagemObjectoTipos.Grupo);
                this.Add(d);
            }
        }

        public void SetUtilizadores(UtilizadorList ul)
        {
            Destinatarios d;
            for (int i = 0; i < ul.Count; i++)
            {
                d = new Destinatarios(ul[i], ((tblUtilizador)ul[i]).Nome, MensagemObjectoTipos.Utilizador);
                this.Add(d);
            }
        }

        public void SetAnos(AnoList tal)
        {
            Destinatarios d;
            for (int i = 0; i < tal.Count; i++)
            {
                d = new Destinatarios(tal[i], ((tblAno)tal[i]).Nome, MensagemObjectoTipos.Ano);
                this.Add(d);
            }
        }
    }
}
