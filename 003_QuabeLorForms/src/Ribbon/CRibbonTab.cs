using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.Forms.Ribbon
{
    /// <summary>
    /// Separador de uma CRibbon: uma barra de comandos (CToolBar) com os botões e menus do separador.
    /// </summary>
    public class CRibbonTab : CToolBar
    {
        public CRibbonTab()
        {
            Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
