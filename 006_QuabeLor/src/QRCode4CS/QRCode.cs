using ZXing.QrCode.Internal;

namespace QRCode4CS
{
    /// <summary>
    /// Código QR do texto das opções: Make codifica-o (codificador do ZXing.Net), depois GetModuleCount dá o
    /// lado da matriz e IsDark diz se o módulo (linha, coluna) é escuro.
    /// </summary>
    public class QRCode
    {
        private readonly Options _options;
        private ByteMatrix _matrix;

        public QRCode(Options options)
        {
            _options = options;
        }

        public void Make()
        {
            ErrorCorrectionLevel nivel;
            switch (_options.CorrectLevel)
            {
                case QRErrorCorrectLevel.L: nivel = ErrorCorrectionLevel.L; break;
                case QRErrorCorrectLevel.Q: nivel = ErrorCorrectionLevel.Q; break;
                case QRErrorCorrectLevel.H: nivel = ErrorCorrectionLevel.H; break;
                default: nivel = ErrorCorrectionLevel.M; break;
            }
            _matrix = Encoder.encode(_options.Text ?? "", nivel).Matrix;
        }

        public int GetModuleCount()
        {
            return _matrix == null ? 0 : _matrix.Width;
        }

        public bool IsDark(int row, int col)
        {
            return _matrix[col, row] == 1;
        }
    }
}
