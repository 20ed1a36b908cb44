/*
 * Attaches Field attributes for file GPU004 to four GPUProfessor properties by redeclaring them
 * with new. Getters and setters pass straight through to the base, so no value is changed or
 * defaulted on the way in or out.
 */
using QuabeLor.DTS;
using QuabeLor.Partners.DCS;

namespace QuabeLor.Partners.JPUntis.DataClasses
{
    [File("GPU004")]
    public class GPUProfessor2010 : GPUProfessor
    {
        string _DataNascimento;

#region ▪▪▪▪▪▪ > JPUntis Propriedades
        [Field(0, 5)]
        public new string ProfessorID
        {
            get
            {
                return base.ProfessorID;
            }
            set
            {
                base.ProfessorID = value;
            }
        }

        [Field(1, 100)]
        public new string Nome
        {
            get
            {
                return base.Nome;
            }
            set
            {
                base.Nome = value;
            }
        }

        /// <summary>
        /// Unlike the string fields, this one is declared to Field by type (long) instead of by a
        /// numeric second argument.
        /// </summary>
        [Field(2, typeof(long))]
        public new long NProcesso
        {
            get
            {
                return base.NProcesso;
            }
            set
            {
                base.NProcesso = value;
            }
        }

        [Field(3, 10)]
        public new string DataNascimento
        {
            get
            {
                return base.DataNascimento;
            }
            set
            {
                base.DataNascimento = value;
            }
        }
#endregion

    }
}
