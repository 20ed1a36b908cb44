namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Import of the users of the UA user web service (ImportUsersUA).</summary>
        private void ImportUsersUA()
        {
            new ImportUsersUA().Import();
        }
    }
}
