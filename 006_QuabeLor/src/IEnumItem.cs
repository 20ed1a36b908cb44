/*
 * An enumeration-like item with an int Value and a Nome that can be renamed.
 */
namespace QuabeLor
{
    public interface IEnumItem
    {
        #region IEnumItem Members
        string Nome { get; }
        void SetNome(string nome);
        int Value { get; }
        #endregion

    }
}
