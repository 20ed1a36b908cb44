namespace QuabeLor.Print
{
    /// <summary>
    /// Uma entrada da paginação de um Report2: o que se imprime, em que nível, página e posição y.
    /// Os tipos PB são as partes repetidas quando uma página quebra (rodapés da página que fecha,
    /// cabeçalhos da página que abre).
    /// </summary>
    public class R2
    {
        public enum Tipos { PageHeader, PageFooter, PagePBHeader, PagePBFooter,
            TableHeader, TableFooter, TablePBHeader, TablePBFooter, TableLine };

        private Tipos _tipo;
        private int _level;
        private object _line;
        private int _pag;
        private int _y;

        public R2(Tipos tipo, int level, object line, int pag, int y)
        {
            _tipo = tipo;
            _level = level;
            _line = line;
            _pag = pag;
            _y = y;
        }

        public Tipos Tipo { get { return _tipo; } }
        public int Level { get { return _level; } }
        public object Line { get { return _line; } }
        public int Pag { get { return _pag; } }
        public int Y { get { return _y; } }
    }
}
