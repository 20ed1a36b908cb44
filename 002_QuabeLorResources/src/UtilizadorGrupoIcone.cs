using System.Drawing;
using QuabeLor.Resources;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    /// <summary>
    /// O ícone de um grupo de utilizadores (o da lista de ícones pelo número que o grupo guarda; null sem ícone). Está
    /// aqui, e não com UtilizadorGrupo (006), porque os ícones são recursos desta parte.
    /// </summary>
    public static class UtilizadorGrupoIcone
    {
        public static Icon GetIcon(this UtilizadorGrupo grupo)
        {
            return UserGroupIconList.GetIcon(grupo.IconAsInt);
        }
    }
}
