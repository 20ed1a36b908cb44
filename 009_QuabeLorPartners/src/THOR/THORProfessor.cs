/*
 * Holds one record of the quabelor_profs data in twelve string properties, each backed by a
 * private field. Each property carries a Field attribute whose first argument counts 0 to 11 in
 * declaration order and whose second is a number per property. The class has no logic of its own,
 * so any mapping of records to these properties comes from code that reads the File and Field
 * attributes.
 */
using QuabeLor;
using QuabeLor.DTS;

namespace QuabeLor.Partners.THOR
{	
	 [File("quabelor_profs")]
	public class THORProfessor 
	{
		#region Fields
		/// <summary>
		/// Every field starts as null and stays null until its setter is called, so code that reads
		/// these properties must allow for unset values.
		/// </summary>
		private string _Codigo;			
		private string _Nome;			
		private string _NomeCurto;			
		private string _Abreviatura;			
		private string _Habilitacoes;			
		private string _Local;			
		private string _Morada;			
		private string _CodigoPostal;			
		private string _Telefone;			
		private string _Numero;			
		private string _Grupo;			
		private string _Categoria;			
		#endregion
				
		#region Properties
		 /// <summary>
		 /// The setters store values exactly as given. They do not trim, check for null or compare
		 /// length with the Field number, so a six-character Codigo is kept whole here.
		 /// </summary>
		 [Field(0,   5)]
		public string  Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value;}
        }
				
		 [Field(1,  45)]
		public string  Nome
        {
            get { return _Nome; }
            set { _Nome = value;}
        }
				
		 [Field(2,  25)]
		public string  NomeCurto
        {
            get { return _NomeCurto; }
            set { _NomeCurto = value;}
        }
				
		 [Field(3,  10)]
		public string  Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value;}
        }
				
		 [Field(4,  60)]
		public string  Habilitacoes
        {
            get { return _Habilitacoes; }
            set { _Habilitacoes = value;}
        }
				
		 [Field(5,  40)]
		public string  Local
        {
            get { return _Local; }
            set { _Local = value;}
        }
				
		 [Field(6,  40)]
		public string  Morada
        {
            get { return _Morada; }
            set { _Morada = value;}
        }
				
		 [Field(7,  40)]
		public string  CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value;}
        }
				
		 [Field(8,  25)]
		public string  Telefone
        {
            get { return _Telefone; }
            set { _Telefone = value;}
        }
				
		 /// <summary>
		 /// Numero is held as text, so leading zeros and any non-digit characters are kept exactly
		 /// as given.
		 /// </summary>
		 [Field(9,   6)]
		public string  Numero
        {
            get { return _Numero; }
            set { _Numero = value;}
        }
				
		 [Field(10,  12)]
		public string  Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value;}
        }
				
		 [Field(11,  12)]
		public string  Categoria
        {
            get { return _Categoria; }
            set { _Categoria = value;}
        }
		#endregion
	}
}
