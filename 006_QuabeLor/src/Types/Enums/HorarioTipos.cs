/*
 * Normal aliases Aulas (0), so ToString on 0 may return either name.
 */
namespace QuabeLor.Types.Enums
{
    public enum HorarioTipos
    {
        Aulas,
        Actividades,
        Normal = Aulas
    }
}
