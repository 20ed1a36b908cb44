/*
 * Holds two static flags, both true by default, that any code can read and change through
 * properties.
 */
namespace QuabeLor.SIGE3.Gestor
{
   public static class DEBUG
    {
       private static bool _noErrorsCatch = true;
       private static bool _deleteLocked = true;

       public static bool NoErrorsCatch
       {
           get { return DEBUG._noErrorsCatch; }
           set { DEBUG._noErrorsCatch = value; }
       }

       /// <summary>
       /// This property reads and writes _deleteLocked.
       /// </summary>
       public static bool DeleteLocked1
       {
           get {
                return DEBUG._deleteLocked; }
           set { DEBUG._deleteLocked = value; }
       }
    }
}
