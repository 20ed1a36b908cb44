/*
 * Maps a monetary amount to the bitmap of the matching note or coin, which is looked up by name
 * through Resources.GetBitmap.
 */
using System.Drawing;

namespace QuabeLor.Resources
{
    public class MoneyImageList
    {
        public static Bitmap Getbmp(decimal value)
        {
            // Scales to hundredths so each denomination becomes a whole number: 0.5 becomes 50 and
            // picks moneyCoin050, and 20 becomes 2000 and picks moneyNote20.
            value = value * 100;
            // The cast drops any fraction toward zero, so 0.255 becomes 25, which matches no case;
            // amounts outside the int range make the cast throw OverflowException.
            int v = (int)value;
            string sV = v.ToString();
            switch (sV)
            {
                case "2000":
                    return Resources.GetBitmap("moneyNote20");
                case "1000":
                    return Resources.GetBitmap("moneyNote10");
                case "500":
                    return Resources.GetBitmap("moneyNote5");
                case "200":
                    return Resources.GetBitmap("moneyCoin200");
                case "100":
                    return Resources.GetBitmap("moneyCoin100");
                case "50":
                    return Resources.GetBitmap("moneyCoin050");
                case "20":
                    return Resources.GetBitmap("moneyCoin020");
                case "10":
                    return Resources.GetBitmap("moneyCoin010");
                case "5":
                    return Resources.GetBitmap("moneyCoin005");
                case "2":
                    return Resources.GetBitmap("moneyCoin002");
                case "1":
                    return Resources.GetBitmap("moneyCoin001");
            }
            // Only amounts that are not listed denominations reach here; a listed name that is
            // missing from the resources still yields the default bitmap.
            return null;
        }
    }
}
