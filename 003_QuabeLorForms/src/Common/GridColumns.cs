namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Coluna de uma grelha: a propriedade mostrada, o título e a largura relativa (percentagem).
    /// </summary>
    public class GridColumns
    {
        public GridColumns(string dataPropertyName, string headerText, int itemWidthPercent)
        {
            DataPropertyName = dataPropertyName;
            HeaderText = headerText;
            ItemWidthPercent = itemWidthPercent;
        }

        /// <summary>
        /// Título primeiro, depois a propriedade, a largura relativa e o alinhamento das células.
        /// </summary>
        public GridColumns(string headerText, string dataPropertyName, float itemWidthPercent, System.Windows.Forms.DataGridViewContentAlignment alignment)
            : this(dataPropertyName, headerText, (int)itemWidthPercent)
        {
            Alignment = alignment;
        }

        public System.Windows.Forms.DataGridViewContentAlignment Alignment { get; private set; }
        public string DataPropertyName { get; private set; }
        public string HeaderText { get; private set; }
        public int ItemWidthPercent { get; private set; }
    }
}
