/*
 * Maps a decimal amount to a coin or note bitmap by scaling it to hundredths and matching the
 * whole number against fixed resource keys.
 */
using System.Drawing;
using QuabeLor.Resources;

namespace QuabeLor.Forms.Resources
{
    public class MoneyImageList
    {
        public static Bitmap Getbmp(decimal value)
        {
            // Scales to hundredths, so 0.5 becomes 50 and 20 becomes 2000, matching the case
            // labels.
            value *= 100;

            // The cast drops any fraction, so 0.055 becomes 5.5 then 5; amounts beyond int range
            // throw OverflowException.
            int val = (int)value;

            switch (val.ToString()) 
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
                // Any other amount, including zero and negatives, yields null rather than an
                // image.
                default:
                    return null;
            }
        }
    }
}
