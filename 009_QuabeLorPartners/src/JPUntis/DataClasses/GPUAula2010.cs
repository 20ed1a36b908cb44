/*
 * Attaches Field attributes for file GPU002 to the five identifier properties of GPUAula by
 * redeclaring them with new. Each accessor passes straight through to the base property, so a
 * value set through a GPUAula reference is the same value read here; only the attribute metadata
 * differs.
 */
using QuabeLor.DTS;
using QuabeLor.Partners.DCS;

namespace QuabeLor.Partners.JPUntis.DataClasses
{
    [File("GPU002")]
    public class GPUAula2010 : GPUAula
    {
        /// <summary>
        /// AulaID carries 50 as its second Field argument, while the other identifiers here carry
        /// 10.
        /// </summary>
        [Field(0, 50)]
        public new string AulaID
        {
            get
            {
                return base.AulaID;
            }
            set
            {
                base.AulaID = value;
            }
        }

        [Field(1, 10)]
        public new string TurmaID
        {
            get
            {
                return base.TurmaID;
            }
            set
            {
                base.TurmaID = value;
            }
        }

        [Field(2, 10)]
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

        [Field(3, 10)]
        public new string DisciplinaID
        {
            get
            {
                return base.DisciplinaID;
            }
            set
            {
                base.DisciplinaID = value;
            }
        }

        [Field(4, 10)]
        public new string SalaID
        {
            get
            {
                return base.SalaID;
            }
            set
            {
                base.SalaID = value;
            }
        }
    }
}
