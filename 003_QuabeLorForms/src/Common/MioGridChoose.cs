using System.Collections.Generic;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Escolha de uma lista através de outra (ver CalteviaGridChooseObject), comparando os itens pelo valor da
    /// propriedade Key: a grelha 2 mostra só os itens da lista geral que ainda não estão escolhidos.
    /// </summary>
    public class MioGridChoose : CalteviaGridChooseObject
    {
        public string Key { get; set; }

        public bool AutoSort { get; set; }

        public void InitLists(List<object> list1, List<object> list2, string key, params GridColumns[] columns)
        {
            Key = key;
            InitLists(list1, NaoEscolhidos(list2, list1), columns);
            for (int i = 0; i < columns.Length && i < Grid2.Columns.Count; i++)
            {
                Grid1.Columns[i].DefaultCellStyle.Alignment = columns[i].Alignment;
                Grid2.Columns[i].DefaultCellStyle.Alignment = columns[i].Alignment;
            }
        }

        public new void RefreshList2(List<object> list)
        {
            base.RefreshList2(NaoEscolhidos(list, Result));
        }

        private List<object> NaoEscolhidos(List<object> list, List<object> escolhidos)
        {
            if (list == null || string.IsNullOrEmpty(Key)) return list;
            HashSet<object> chaves = new HashSet<object>();
            foreach (object o in escolhidos ?? new List<object>())
                chaves.Add(ValorChave(o));
            return list.FindAll(o => !chaves.Contains(ValorChave(o)));
        }

        private object ValorChave(object o)
        {
            System.Reflection.PropertyInfo p = o == null ? null : o.GetType().GetProperty(Key);
            return p == null ? o : p.GetValue(o, null);
        }
    }
}
