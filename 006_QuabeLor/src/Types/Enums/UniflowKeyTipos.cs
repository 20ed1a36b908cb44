/*
 * Three key kinds, numbered 0 to 2 in declared order.
 */
namespace QuabeLor.Types.Enums
{
   public enum UniflowKeyTipos
   {
       Processo,
       Serial,
       CartaoVeda
   }
}
