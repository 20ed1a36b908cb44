using System;
using System.Collections.Generic;
using QuabeLor.Business.Actividades;
using QuabeLor.Business.ActividadeNivels;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Business.UtilizadorIncricaoActividades;

namespace QuabeLor.Business.InscricaoPendentes
{
    /// <summary>
    /// As inscrições em lista de espera de uma actividade.
    /// </summary>
    [Serializable]
    public class InscricaoPendenteList : List<InscricaoPendente>
    {
        /// <summary>
        /// As listas de espera das turmas da actividade, turma a turma, cada uma por data de inscrição.
        /// </summary>
        public static InscricaoPendenteList GetByActividade(Actividade actividade)
        {
            InscricaoPendenteList list = new InscricaoPendenteList();
            foreach (ActividadeNivel nivel in actividade.GetNiveis())
                foreach (ActividadeTurma turma in ActividadeTurmaList.SelecByNivel(nivel))
                    foreach (UtilizadorInscricaoActividade inscricao in turma.ListaDeEspera)
                        list.Add(new InscricaoPendente(inscricao));
            return list;
        }
    }
}
