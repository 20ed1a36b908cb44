/*
 * Builds the reply to a sale request: the literal "C0" followed by the credit amount, passed to
 * Conv.ToFrame with size 4.
 */
namespace QuabeLor.Hardware.Ethernets.Copiers
{
    public class SellConfirm
    {
        int credits=0;

        public SellConfirm(int credits)
        {
            this.credits = credits;
        }

        public int Credits
        {
            get { return credits; }
        }

        public string CreateFrame()
        {
            string ret = "C0";
            ret += Conv.ToFrame(credits, 4);
            return ret;
        }
    }
}
