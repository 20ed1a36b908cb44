/*
 * Delegates to fill a list, and to save or read string properties by key.
 */
namespace QuabeLor.Applications.Configs
{
    public delegate void InitListDelegate();

    public delegate void SavePropertyDelegate(string Key, string Value);

    public delegate string GetPropertyDelegate(string Key);
}
