namespace QuabeLor.Business
{
    public partial class MioApplication
    {
        private static QuabeLor.Utils.Linguas _Linguas;

        /// <summary>
        /// As línguas em que a aplicação tem textos (lidas uma vez).
        /// </summary>
        public static QuabeLor.Utils.Linguas Linguas
        {
            get
            {
                if (_Linguas == null)
                {
                    var l = new QuabeLor.Utils.Linguas();
                    l.SelectAll();
                    _Linguas = l;
                }
                return _Linguas;
            }
        }
    }
}
