/*
 * Declares the rules for a Refeicao. Cancelling has an active flag plus a day count and an hour,
 * and the ComMulta and SemMulta windows take the same day-and-hour pair. A cap on multas is held
 * as a number or a percent next to MultaMaximoTipo, and the rule has an Activa flag.
 */
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;

namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoRegra : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Boolean Activa { get; set; }

        Boolean CancelarActivo { get; set; }

        int CancelarDias { get; set; }

        DateTime CancelarHora { get; set; }

        Boolean ComMultaActivo { get; set; }

        int ComMultaDias { get; set; }

        DateTime ComMultaHora { get; set; }

        long ID { get; set; }

        int MultaMaximoNumero { get; set; }

        int MultaMaximoPercent { get; set; }

        /// <summary>
        /// MultaMaximoTipos offers Valor and Percentagem, alongside the MultaMaximoNumero and
        /// MultaMaximoPercent fields here.
        /// </summary>
        MultaMaximoTipos MultaMaximoTipo { get; set; }

        long PC { get; set; }

        int SemMultaDias { get; set; }

        DateTime SemMultaHora { get; set; }

        DateTime UPD { get; set; }

        long USR { get; set; }

        /// <summary>
        /// Now, the two flags below and GetBusiness are read-only, unlike the stored fields above.
        /// </summary>
        DateTime Now { get; }

        bool DivideRefeitoriosLimiteMulta { get; }

        bool MarcarRefeicoesEDesmarcarSemTerEmContaAsRegras { get; }

        RefeicaoRegraBusinessBase GetBusiness();
    }
}
