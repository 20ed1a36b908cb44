/*
 * Declares a Refeicao agenda record that links a product, a period, a cantina and a rule by their
 * IDs. It carries Sopa, Prato1, Prato2, Sobremesa and Outros texts, an Inicio to Fim range and a
 * flag for each day from Seg to Dom. It also has LimitarMarcacao with NumeroMarcacoes and an Ativo
 * flag.
 */
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;

namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoAgenda : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long ID { get; set; }
        string Outros { get; set; }
        string Prato1 { get; set; }
        string Prato2 { get; set; }
        long refCantina { get; set; }
        long refPeriodo { get; set; }
        long refProduto { get; set; }
        long refRefeicaoRegra { get; set; }
        string Sobremesa { get; set; }
        string Sopa { get; set; }

        DateTime Inicio { get; set; }

        DateTime Fim { get; set; }

        /// <summary>
        /// Seg through Dom are seven independent flags, so any set of days can be chosen, including
        /// none.
        /// </summary>
        Boolean Seg { get; set; }

        Boolean Ter { get; set; }

        Boolean Qua { get; set; }

        Boolean Qui { get; set; }

        Boolean Sex { get; set; }

        Boolean Sab { get; set; }

        Boolean Dom { get; set; }

        /// <summary>
        /// NumeroMarcacoes is a separate int beside this flag, and the interface doesn't tie the
        /// two together.
        /// </summary>
        Boolean LimitarMarcacao { get; set; }

        int NumeroMarcacoes { get; set; }

        Boolean Ativo { get; set; }

        /// <summary>
        /// RefeicaoPrato1 and RefeicaoPrato2 are read-only, unlike the settable Prato1 and Prato2.
        /// </summary>
        string RefeicaoPrato1 { get; }
        string RefeicaoPrato2 { get; }

        RefeicaoAgendaBusinessBase GetBusiness();
    }
}
