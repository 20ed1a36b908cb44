/*
 * Maps a user-group index to an icon by resource name, leaving the lookup and its missing-resource
 * fallback to Resources.GetIcon.
 */
using System.Drawing;

namespace QuabeLor.Resources
{
    public class UserGroupIconList
    {
        public static Icon GetIcon(int index)
        {
            switch (index)
            {
                // Index 0 yields no icon at all, unlike unknown indexes.
                case 0: 
                    return null;
                case 1: 
                    return Resources.GetIcon("aluno");                    
                case 2: 
                    return Resources.GetIcon("funcionario");
                case 3: 
                    return Resources.GetIcon("professor");
                case 4: 
                    return Resources.GetIcon("icon_user1");
                case 5: 
                    return Resources.GetIcon("fato");
                case 6: 
                    return Resources.GetIcon("Utilizadores");
                case 7: 
                    return Resources.GetIcon("medico");
                case 8: 
                    return Resources.GetIcon("aluno2");
                case 9: 
                    return Resources.GetIcon("Motorista");
                case 10: 
                    return Resources.GetIcon("professor2");
                // Negative indexes and any above 10 get "pessoa_default", and GetIcon falls back
                // further to defaultIcon if that name is absent.
                default: 
                    return Resources.GetIcon("pessoa_default");
            }
        }
    }
}
