namespace QuabeLor.Servers.Shedules
{
    public partial class Agenda
    {
        /// <summary>Refresh of the dashboard cache (DashBoardLoader).</summary>
        private void DashBoard()
        {
            new DashBoardLoader().LoadData();
        }
    }
}
