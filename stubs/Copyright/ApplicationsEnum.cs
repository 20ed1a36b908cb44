// Stand-in for the applications enumeration of the vendor's licence library (namespace QuabeLor.Copyright),
// which no package registry serves. The Gestor only names the type (a using alias); no member is used,
// so it has none.
namespace QuabeLor.Copyright
{
    public enum ApplicationsEnum
    {
    }
}
