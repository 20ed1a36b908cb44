/*
 * Keeps a list of export records unique by Codigo plus DataRegisto. AddRegisto skips null records
 * and records whose key is already present. Lookup, existence checks and removal all share
 * IndexRegisto's linear scan.
 */
using System.Collections.Generic;

namespace QuabeLor.Partners.WPE
{
    public class UserRegistoExportList : System.Collections.Generic.List<UserRegistoExport>
    {
        public void AddRegisto(UserRegistoExport _reg)
        {
            if (_reg != null)
                if (!ExisteRegisto(_reg))
                    this.Add(_reg);
        }

        public int IndexRegisto(UserRegistoExport _reg)
        {
            int _index = -1;
            if (_reg != null)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // The loop does not stop on a match, so if duplicates entered through
                    // List.Add, the last one wins. A null argument yields -1.
                    if (this[i].Codigo == _reg.Codigo && this[i].DataRegisto == _reg.DataRegisto)
                        _index = i;
                }
            }
            return _index;
        }

        public bool ExisteRegisto(UserRegistoExport _reg)
        {
            if (this.IndexRegisto(_reg) != -1)
                return true;
            else
                return false;
        }

        public void DelRegisto(UserRegistoExport _reg)
        {
            int _index = this.IndexRegisto(_reg);
            if (_index != -1)
                RemoveAt(_index);
        }

    }
}
