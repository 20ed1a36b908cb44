/*
 * Holds a label, two image-list indexes, a parent link and an arbitrary data object for one tree
 * entry, and lazily builds one WinForms TreeNode from them whose Tag points back to this object.
 */
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Horarios.Tree
{
    public class HorarioNodo
    {
        private HorarioNodo _pai = null;
        private TreeNode _treeNode = null;
        private string _label = null;
        private int _imagem;
        private int _imagemSelected;
        private object _dados = null;

        public HorarioNodo(HorarioNodo pai, string label, int imagem, int imagemSelect, object dados)
        {
            _pai = pai;
            _label = label;
            _imagem = imagem;
            _imagemSelected = imagemSelect;
            _dados = dados;
        }

        internal HorarioNodo Pai
        {
            get { return _pai; }
        }

        public TreeNode TreeNode
        {
            get { return GetTreeNode(); }
        }

        /// <summary>
        /// Builds the TreeNode on the first call only and returns that same instance afterwards, so
        /// Label or image changes made later do not reach a node that already exists.
        /// </summary>
        private TreeNode GetTreeNode()
        {
            if (_treeNode != null)
                return _treeNode;
            _treeNode = new TreeNode(Label, _imagem, _imagemSelected);
            // Tag refers back to this wrapper so code holding the TreeNode can recover its Dados
            // and Pai.
            _treeNode.Tag = this;
            return _treeNode;
        }

        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public string Titulo
        {
            get
            {
                return Label;
            }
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
