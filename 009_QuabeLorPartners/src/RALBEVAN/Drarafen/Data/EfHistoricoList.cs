/*
 * Typed list of u_historico rows with no members beyond those of IRListBase.
 */
using IR.Bases.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Partners.RALBEVAN.Drarafen.Data
{
    public class EfHistoricoList : IRListBase<EfHistorico>
    {
    }
}
