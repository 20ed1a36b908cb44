/*
 * Holds one record of the quabelor_salas data in six properties with private backing fields,
 * tagged by Field attributes indexed 0 to 5 in declaration order.
 */
using QuabeLor;
using QuabeLor.DTS;

namespace QuabeLor.Partners.THOR
{	
	 [File("quabelor_salas")]
	public class THORSala 
	{
		#region Fields
		private string _Codigo;			
		private string _Abreviatura;			
		private string _Descritivo;			
		/// <summary>
		/// Capacidade is the only non-string field. It defaults to 0 when never set, so an unset
		/// capacity looks the same as a real zero.
		/// </summary>
		private int _Capacidade;			
		private string _Tipo;			
		private string _Zona;			
		#endregion
				
		#region Properties
		 [Field(0,   8)]
		public string  Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value;}
        }
				
		 [Field(1,   3)]
		public string  Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value;}
        }
				
		 [Field(2,  45)]
		public string  Descritivo
        {
            get { return _Descritivo; }
            set { _Descritivo = value;}
        }
				
		 /// <summary>
		 /// This Field attribute takes typeof(int) where the others take a number, which matches
		 /// the int type of the property.
		 /// </summary>
		 [Field(3,  typeof(int))]
		public int  Capacidade
        {
            get { return _Capacidade; }
            set { _Capacidade = value;}
        }
				
		 [Field(4,  10)]
		public string  Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value;}
        }
				
		 [Field(5,  10)]
		public string  Zona
        {
            get { return _Zona; }
            set { _Zona = value;}
        }
		#endregion
	}
}
