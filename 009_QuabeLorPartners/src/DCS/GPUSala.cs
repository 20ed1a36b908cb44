/*
 * Plain record of two string properties; the class carries a File attribute and each property a
 * Field attribute with two numbers.
 */
using Microsoft.Win32;
using QuabeLor.DTS;

namespace QuabeLor.Partners.DCS
{
    [File("GPU005")]
    public class GPUSala
    {
        /// <summary>
        /// Both backing fields stay null until set, since no constructor assigns them.
        /// </summary>
        string _SalaID;
        string _Nome;

        [Field(0,10)]
        public string SalaID
        { 
            get { return _SalaID; } 
            set { _SalaID = value; }     
        }

        [Field(1, 100)]
        public string Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

    }
}
