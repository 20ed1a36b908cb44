/*
 * Holds a label, two image indexes, an untyped data object and a parent link for one tree entry,
 * and builds the WinForms TreeNode for it on demand. The TreeNode is created on first access,
 * cached, and tagged with this Nodo.
 */
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Acessos.Regras
{
    public class Nodo
    {
        /// <summary>
        /// Parent as passed to the constructor, visible only inside the assembly through Pai.
        /// </summary>
        private Nodo _pai;
        private TreeNode _treeNode;
        private string _label;
        private int _imagem;
        private int _imagemSelected;
        private object _dados;

        public Nodo(Nodo pai, string label, int imagem, int imagemSelect, object dados)
        {
            _pai = pai;
            _label = label;
            _imagem = imagem;
            _imagemSelected = imagemSelect;
            _dados = dados;
        }

        internal Nodo Pai
        {
            get { return _pai; }
        }

        /// <summary>
        /// Obtém o TreeNode representante deste nodo.
        /// </summary>
        public TreeNode TreeNode
        {
            get { return GetTreeNode(); }
        }

        private TreeNode GetTreeNode()
        {
            // Because of this cache, later changes to Label, Imagem or ImagemSelected are not
            // copied into a TreeNode already built.
            if (_treeNode != null)
                return _treeNode;

            _treeNode = new TreeNode(Label, _imagem, _imagemSelected);
            // Tag points back to this Nodo, so code that receives a TreeNode can reach its Nodo
            // and Dados.
            _treeNode.Tag = this;
            return _treeNode;
        }
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }
        /// <summary>
        /// Returns the same text as Label.
        /// </summary>
        public string Titulo
        {
            get { return Label; }
        }
        public int Imagem
        {
            get { return _imagem; }
            set { _imagem = value; }
        }
        public int ImagemSelected
        {
            get { return _imagemSelected; }
            set { _imagemSelected = value; }
        }
        public object Dados
        {
            get { return _dados; }
            set { _dados = value; }
        }
    }
}
