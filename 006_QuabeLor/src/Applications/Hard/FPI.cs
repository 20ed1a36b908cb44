/*
 * Read-only holder that pairs a byte array with a separate integer length and an integer
 * identifier; all three are fixed in the constructor and exposed through get-only properties.
 */
namespace QuabeLor.Applications.Hard
{
    public class FPI
    {
        private byte[] _fpi;
        private int _tamanho;
        private int _id;

        public FPI(byte[] fpi, int tamanho, int id)
        {
            this._id = id;
            this._fpi = fpi;
            this._tamanho = tamanho;
        }
        public byte[] fpi
        {
            get { return _fpi; }
        }
        public int Tamanho
        {
            get { return _tamanho; }
        }
        public int ID
        {
            get { return _id; }
        }

    }
}
