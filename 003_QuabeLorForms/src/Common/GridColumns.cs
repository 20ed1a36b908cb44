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

        public string DataPropertyName { get; private set; }
        public string HeaderText { get; private set; }
        public int ItemWidthPercent { get; private set; }
    }
}
