/*
 * Names slots 1, 2 and 3 of the base flags as the 5, 10 and 20 euro notes and switches all three
 * on at construction.
 */
namespace QuabeLor.Hardware.NoteReaders.JCM.Bills
{
    public class EuroBills : BillsBase
    {
        public EuroBills() : base()
        {
            Euro5 = true;
            Euro10 = true;
            Euro20 = true;
        }
        private int Index5 { get { return 1; } }
        private int Index10 { get { return 2; } }
        private int Index20 { get { return 3; } }

        public bool Euro5 { get { return bills[Index5]; } set { bills[Index5] = value; } }
        public bool Euro10 { get { return bills[Index10]; } set { bills[Index10] = value; } }
        public bool Euro20 { get { return bills[Index20]; } set { bills[Index20] = value; } }


        /// <summary>
        /// Ignores the flags and always yields 0, so the EnableDisable and Security frames built
        /// from this type carry a zero mask whatever is switched on.
        /// </summary>
        internal override byte GetByte()
        {
            return 0;
        }
    }
}
