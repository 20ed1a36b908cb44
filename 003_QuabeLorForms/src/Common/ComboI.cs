namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Item de uma caixa de escolha: o texto mostrado, um ID e o objecto escolhido.
    /// </summary>
    public class ComboI
    {
        public ComboI(string texto, long id, object obj)
        {
            Texto = texto;
            ID = id;
            Obj = obj;
        }

        public string Texto { get; set; }
        public long ID { get; set; }
        public object Obj { get; set; }

        public override string ToString()
        {
            return Texto;
        }
    }
}
