/*
 * Describes one item of a ticket layout: its start, length, height, kind and whether it begins a
 * new page. One constructor builds a text item with alignment and font, and the other builds a
 * spacing item with space before and after. Fields the chosen constructor skips keep their
 * defaults, so a spacing item has empty text and zero font size, and a text item has zero spacing.
 */
using System.Drawing;

namespace QuabeLor.Print.Tickets
{
    public class OPOSTicket
    {
        OPOSTextTipos _Tipo;
        int _inicio = 0;
        int _comprimento = 0;
        int _altura = 0;

        string _texto = "";
        TextAlign _align;
        int _fontSize;
        FontStyle _fontStyle;

        bool _nextpage = false;

        int _espacamentoAntes = 0;
        int _EspacamentoDepois = 0;

        /// <summary>
        /// The text is stored as passed, so a null argument replaces the empty-string initializer.
        /// </summary>
        public OPOSTicket(int inicio, int comprimento, int altura, OPOSTextTipos tipo, string texto, TextAlign align, int fontSize, FontStyle fontStyle, bool nextpage)
        {
            _inicio = inicio;
            _comprimento = comprimento;
            _altura = altura;
            _Tipo = tipo;

            _texto = texto;
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            _align = align;

            _nextpage = nextpage;
        }

        /// <summary>
        /// Start, length and height are set the same way as in the text constructor, while
        /// alignment and font style keep their default values.
        /// </summary>
        public OPOSTicket(int inicio, int comprimento, int altura, OPOSTextTipos tipo, int espacamentoAntes, int EspacamentoDepois, bool nextpage)
        {
            _inicio = inicio;
            _comprimento = comprimento;
            _altura = altura;
            _Tipo = tipo;

            _espacamentoAntes = espacamentoAntes;
            _EspacamentoDepois = EspacamentoDepois;

            _nextpage = nextpage;
        }

        public int Inicio
        {
            get
            {
                return _inicio;
            }
        }

        /// <summary>
        /// Length and text are the only values that can change after construction.
        /// </summary>
        public int comprimento
        {
            get
            {
                return _comprimento;
            }
            set
            {
                _comprimento = value;
            }
        }

        public int altura
        {
            get
            {
                return _altura;
            }
        }

        public OPOSTextTipos Tipo
        {
            get
            {
                return _Tipo;
            }
        }

        public string texto
        {
            get
            {
                return _texto;
            }
            set
            {
                _texto = value;
            }
        }

        public TextAlign align
        {
            get
            {
                return _align;
            }
        }

        public int fontSize
        {
            get
            {
                return _fontSize;
            }
        }

        public FontStyle fontStyle
        {
            get
            {
                return _fontStyle;
            }
        }

        public bool nextpage
        {
            get
            {
                return _nextpage;
            }
        }

        public int espacamentoAntes { get { return _espacamentoAntes; } }
        public int EspacamentoDepois { get { return _EspacamentoDepois; } }
    }
}
