using QuabeLor.Types.Enums;

namespace QuabeLor.BusinessLayer.Enums
{
    /// <summary>
    /// Um valor de um enum numa lista de escolha (combos, grelhas): Nome é o texto mostrado, Value o valor do enum.
    /// </summary>
    public class EnumItem : EnumData
    {
        public EnumItem(string nome, int value) : base(nome, value)
        {
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
