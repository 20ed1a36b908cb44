namespace QuabeLor.Business.Config.Params
{
    /// <summary>
    /// Um parâmetro do catálogo: a chave com que os seus valores são guardados em corConfigParam, o nome mostrado,
    /// o tipo do valor e o grupo.
    /// </summary>
    public class ParamRow
    {
        public string Chave { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public DataTypes Tipo { get; set; }
        public ParamGroups Grupo { get; set; }
        public bool AplicacoesGeral { get; set; }
        public bool PostosGeral { get; set; }
        public bool MultiplosValores { get; set; }

        public ParamRow()
        {
            Chave = "";
            Nome = "";
            Descricao = "";
            Tipo = DataTypes.String;
        }

        public override string ToString()
        {
            return Nome;
        }
    }
}
