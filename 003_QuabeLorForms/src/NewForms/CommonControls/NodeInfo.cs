using System.Collections;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// O que um nó de CTreeView abre: a sua lista (ou, com filtro, a lista do nó acima filtrada) num visualizador
    /// novo; Value é o objecto do nó (p.ex. o grupo de produtos).
    /// </summary>
    public class NodeInfo
    {
        public System.Func<object> CreateViewer;
        public QuabeLor.Func<IList> Method;
        public System.Func<object, bool> Predicate;
        public object Filtro;
        public string TabName;
        public object Value;
        public Form Form;
    }
}
