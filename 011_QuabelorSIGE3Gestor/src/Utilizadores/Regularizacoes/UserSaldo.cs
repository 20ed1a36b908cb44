/*
 * Declares an empty user balance type and a list type for it.
 */
using System.Collections.Generic;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regularizacoes
{
    public class UserSaldo
    {

    }

    public class UserSaldoList : List<UserSaldo>
    {

    }
}
