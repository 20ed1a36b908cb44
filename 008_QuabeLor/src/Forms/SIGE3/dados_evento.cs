/*
 * dados_evento keeps a BlocoArguments, a BlocoMOArguments and a Rectangle together as one value.
 * argumentos and posicao_bloco are fixed by the constructor, while Argumentos_mo can be replaced
 * later.
 */
namespace QuabeLor.Forms.SIGE3
{
    public class dados_evento
    {
        private BlocoArguments arguments;
        private BlocoMOArguments arguments_mo;
        private System.Drawing.Rectangle local;

        public dados_evento(BlocoArguments args, BlocoMOArguments args_mo, System.Drawing.Rectangle rect)
        {
            arguments = args;
            Argumentos_mo = args_mo;
            local = rect;
        }
        public BlocoMOArguments Argumentos_mo
        {
            get
            {
                return arguments_mo;
            }
            set
            {
                arguments_mo = value;
            }
        }

        public BlocoArguments argumentos
        {
            get
            {
                return arguments;
            }
        }

        /// <summary>
        /// Rectangle is a struct, so callers get a copy, and changing it leaves the stored position
        /// as it was.
        /// </summary>
        public System.Drawing.Rectangle posicao_bloco
        {
            get
            {
                return local;
            }
        }
    }
}
