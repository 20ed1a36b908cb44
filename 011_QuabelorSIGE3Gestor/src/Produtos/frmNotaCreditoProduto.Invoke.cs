namespace QuabeLor.SIGE3.Gestor.Produtos
{
	public partial class frmNotaCreditoProduto
	{
		/// <summary>The work SafeInvoke runs on the form's thread.</summary>
		public delegate void InvokeHandler();
	}
}
