/*
 * Holds one name string, set by the constructor and changeable through Name.
 */
namespace QuabeLor.Types.Enums
{
    public class Local
    {
        string _name;

        public Local(string name)
        {
            this.Name = name;
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
