using System;
using System.Collections.Generic;
using System.IO;


namespace QuabeLor.DTS.CSV
{
	/// <summary>
	/// Reads a whole CSV file into memory as rows of strings, then maps rows onto objects whose
	/// properties carry a Field attribute giving the column index and target type.
	/// </summary>
	public class CSVReader
	{
		/// <summary>
		/// Raised instead of throwing when a cell cannot be converted in GetList; with no handler
		/// attached the error is silently dropped.
		/// </summary>
		public delegate void Error(System.Exception ex, string Message);
		public event Error OnError;
		public void RaiseError(System.Exception ex,string Message)
		{
			if  (OnError!=null)
				OnError(ex,Message);
				
		}

		char Cote = '"';
		private string _Path;
		private TextReader CsvStream;
		private char _Separator=',';
		private bool _HaveCotes=false;
		private int _ColumnsCount;
		private int _RowsCount;
		/// <summary>
		/// One string array per non-empty line, in file order; the header line, when present, is
		/// kept as row 0.
		/// </summary>
		List<string[]> _CsvValues= new List<string[]>();
		string[] CSVLine;
		private bool _Headers;
		private string _Name;
		public string Name
		{
			get{ return _Name;}
			set{ _Name= value;}
		}


		public List<string[]> CsvValues
		{
			get {return _CsvValues;}
		}


		/// <summary>
		/// Runs the two-argument constructor first, so the name is derived from the path before
		/// separator and quote mode are set.
		/// </summary>
		public CSVReader(string PathName,char Separator,bool HaveCotes,bool Headers):this(PathName,Headers)
		{
			_Separator=Separator;
			_HaveCotes=HaveCotes;
		}


		public CSVReader(string PathName,bool Headers)
		{
			_Path=PathName;
			_Name = Path.GetFileNameWithoutExtension(_Path);

			_Headers=Headers;
		}

		/// <summary>
		/// Opens the file in the system default code page, then makes a first pass to count columns
		/// and rows before loading; both passes rewind the reader, so it stays open until Close is
		/// called.
		/// </summary>
		public void Load()
		{
			CsvStream= new StreamReader(_Path,System.Text.Encoding.Default);
			if  (PreValidateStream())
				LoadCsv();
			else
				throw new Exception("Linha Inválida");
		}

		public void Close()
		{
			if (CsvStream!=null)
				CsvStream.Close();
		}


		/// <summary>
		/// A line passes when its quote count is even, for example 4 quotes passes and 3 fails. In
		/// quote mode every value that opens with a quote must also end with one.
		/// </summary>
		public virtual bool LineValid(string Line)
		{
			bool   Valid;
			int Resto;
			int Total = CharacterCount(Line,Cote);

			Math.DivRem(Total,2,out Resto);

			Valid=(Total==0 || Resto==0);

			if (_HaveCotes)
			{
				Valid= Valid && AllNonIntegersHaveCotes(Line);
			}

			return Valid;

		}
		/// <summary>
		/// Define as propriadades da class a ser preenchida pelos valores conntidos no ficheiro csv
		/// Todas as propriedades da class são definidas com atributos "Field" para saber qual o seu indice no ficheiro csv
		/// </summary>
		/// <typeparam name="T">Classe onde irão ser definidos os valores lidos do ficheiro csv</typeparam>
		/// <returns>List<Tipo de Classe passada></returns>
		public List<T> GetList<T>()where T:new()
		{

			Field []Fields=GetFields(typeof(T));

			List <T>  PropertiesList= new List<T>();
			int Temp=0;
			//Se tiver headers comesa na segund alinha do ficheiro csv 
			if  (_Headers)
			   Temp=1;
				
			for (int i=Temp;i<_CsvValues.Count;i++)
			{
				// T needs a public parameterless constructor; each row gets a fresh instance.
				T obj = new T();

				// Progress runs from the first data row to 100; with headers the first reported
				// value is already above zero, for example row index 1 of 4 rows gives 50.
				ImportEvents.ReportProgress("A preencher Lista:"+_Name, (int)(double)((double)(i+1)/this._CsvValues.Count*100));

				//Percorre as propriedades da class que tenha o atributo Field "defenido"
				for (int j=0;j<Fields.Length;j++)
				{

					try 
					{
						// An empty cell sets string properties to "0" and int properties to 0;
						// other types keep their default value.
						if (_CsvValues[i][Fields[j].Attribute.ColIndex]=="")
						{
							if (Fields[j].Attribute.DataType==typeof(string))
								Fields[j].Property.SetValue(obj,"0",null);
							if (Fields[j].Attribute.DataType==typeof(int))
								Fields[j].Property.SetValue(obj,0,null);


						}
						else
						{
							object O = _CsvValues[i][Fields[j].Attribute.ColIndex];
							// For booleans "1" and "0" map to true and false; any other text goes
							// through Convert.ChangeType, so "True" or "False" also work.
							if (Fields[j].Attribute.DataType==typeof(bool)){
								if  (O==null)
									Fields[j].Property.SetValue(obj,false,null);
								else if (O.ToString()=="1")
									Fields[j].Property.SetValue(obj,true,null);
								else if (O.ToString()=="0")
									Fields[j].Property.SetValue(obj,false,null);
								else
									Fields[j].Property.SetValue(obj,Convert.ChangeType(O,Fields[j].Attribute.DataType),null);
							}else
								Fields[j].Property.SetValue(obj,Convert.ChangeType(O,Fields[j].Attribute.DataType),null);
						}
							
					}
					catch (Exception e) 
					{ 
						// The first bad cell stops the whole mapping: the caller gets only the
						// rows completed before it, and the row index reported counts the header
						// row.
						RaiseError(e,"Erro na Linha:"+ i.ToString()+",Coluna:"+ j.ToString()+",Ficheiro:"+_Name +"O Valor Tem de Ser do Tipo:"+Fields[j].Attribute.DataType.ToString());
						return PropertiesList;
					}

			
				}

				PropertiesList.Add(obj);
			}

			

			return PropertiesList;

		}

		/// <summary>
		/// Only properties with a FieldAttribute are mapped; the first such attribute on each
		/// property is used.
		/// </summary>
		private Field[] GetFields(Type type)														
		{
			System.Reflection.PropertyInfo[] Properties=type.GetProperties();

			List <Field> Fields=new List<Field>();
	
			for (int i=0;i<Properties.Length;i++)
			{
				object[] Attributes;
				//Busca atributos
				Attributes = Properties[i].GetCustomAttributes(typeof(FieldAttribute),false);
				// if has attributes
				if (Attributes.Length > 0 ) 
				{ 
					// genationg the array
					Fields.Add(new Field(Properties[i],(FieldAttribute)Attributes[0]  ));
				}


	
			}

			return Fields.ToArray() ;


		}
		//A partir daqui Não faz parte das propriedades públicas
		
		/// <summary>
		/// Verifica se todos os elementos que não são integers estão dentro de cotes e no final do elemento
		/// </summary>
		private bool AllNonIntegersHaveCotes(string Line)
		{
			bool result=true;
			// Splits on the raw separator, so a quoted value that contains the separator is
			// checked piece by piece.
			string[] Values=Line.Split(_Separator);

			for (int i = 0;i<Values.Length; i++)
			{
				if  (Values[i].Trim().StartsWith(Cote.ToString()))
				{
					result = result && Values[i].Trim().EndsWith(Cote.ToString());
				}

				if (!result)
					return false;
			}
			return  true;
		}

		/// <summary>
		/// Plain character count; quotes and separators are not told apart by position.
		/// </summary>
		private int CharacterCount(string line,char Charater)
		{
			int Count=0;

			for(int i=0;i<line.Length; i++)
			{
				if (line[i]== Charater)
					Count++;
			}

			return Count;
		}

		private bool IsInteger(string strNumber)
		{
			System.Text.RegularExpressions.Regex NonNumericCharacters =
				new System.Text.RegularExpressions.Regex(@"[^0-9-]");
			System.Text.RegularExpressions.Regex IntegerValidation =
				new System.Text.RegularExpressions.Regex(@"^-[0-9]+$|^[0-9]+$");

			return !NonNumericCharacters.IsMatch(strNumber) && IntegerValidation.IsMatch(strNumber);
		}


		/// <summary>
		/// Reopens the file from the start because a TextReader cannot seek back.
		/// </summary>
		private void Rewind()
		{
			this.CsvStream.Close();
			this.CsvStream = new StreamReader(_Path,System.Text.Encoding.Default);
		}

		/// <summary>
		/// Verifica a consistência das colunas e linhas no ficheiro
		/// </summary>
		private bool PreValidateStream()
		{
			bool returnV = true;
			string line;
			int CurrentIndex = 0;

			ImportEvents.ReportProgress("A Validar: " + this._Path, 0);	

			while ((line = CsvStream.ReadLine()) != null)	
			{
				// The column count is the widest line seen: separator count plus one, so "a,b,c"
				// gives 3.
				if (this._ColumnsCount < CharacterCount(line, this._Separator) + 1)
				{
					this._ColumnsCount = CharacterCount(line, this._Separator) + 1;
				}

				// The result of LineValid is not kept, so returnV stays true and every line is
				// accepted here.
				LineValid(line);

				if (!returnV)
				{
					Rewind();
					return false;
				}

				this._RowsCount++;
			}

			Rewind();

			return returnV;
		} 




		/// <summary>
		/// Blank lines are skipped and are not added to the rows, although the first pass counted
		/// them in the row total.
		/// </summary>
		private bool LoadCsv()
		{
			bool returnV=true;
			string line;
			int CurrentIndex = 0;

			// Sized to the widest line, but each stored row is the array GetValues returns, whose
			// length can differ.
			CSVLine=new string[this._ColumnsCount];

			while((line = CsvStream.ReadLine())!=null)
			{
				ImportEvents.ReportProgress("A Carregar: " + this._Path, (int)((double)CurrentIndex / (double)this._RowsCount * 100));
				if (line.ToString()!="")
				{
					CSVLine=GetValues(line);
					_CsvValues.Add(CSVLine);
					CurrentIndex++;
				}
				

			}
			Rewind();


			return returnV;
		}



		/// <summary>
		/// Retorna
		/// </summary>
		private string[] GetValues(string Line)
		{
			string verified = VerifyLine(Line);
			string[] Values = verified.Split(_Separator);


			// This branch only runs when a row has one more piece than the widest line; other rows
			// are rebuilt one cell at a time.
			if (Values.Length == _ColumnsCount + 1)
				return RemoveCotes(Values);
			else
			{
				string[] filter = new string[_ColumnsCount];
				int CurrentIndex = 0;
				for (int i = 0; i < Values.Length; i++)
				{
					if (isFieldWithSeparator(Values, i))
					{
						filter [CurrentIndex] = Values[i].Trim().Replace(Cote.ToString(), "") + Values[++i].Trim().Replace(Cote.ToString(), ""); 
					}
					else
						filter [CurrentIndex]=Values[i].Trim().Replace(Cote.ToString(), "");

					CurrentIndex++;
				}
				return filter;
			}
		}




		/// <summary>
		/// Walks the line pairing quote characters; between a pair, a separator found in the
		/// inspected range is replaced so that the split does not cut the quoted value there.
		/// </summary>
		private string VerifyLine(string line)
		{
			int ind_base = -1;
			int last_ind = 0;
			string exist = Cote.ToString();

			for (int i = 0; i < line.Length; i++)
			{
				if (line.Substring(i, 1) == exist)
				{

					if (ind_base == -1)
						ind_base = i;
					else
					{
						last_ind = i;

						for (int j = ind_base + 1; j < last_ind; j++)
						{
							if (line.Substring(j, 1) == _Separator.ToString())
							{
								string As = line.Substring(0, Math.Min(9, line.Length));
								line = line.Substring(0, j) + " " + line.Substring(j + 1);
							}
						}
						ind_base = -1;
					}
				}
			}
			return line;
		}



		/// <param name="LineValues">Array de Strings</param>
		private string[] RemoveCotes(string[] LineValues)
		{

			for (int i=0;i<LineValues.Length;i++ )
			{
				LineValues[i]=LineValues[i].Replace(Cote.ToString(),"").Trim();
			}
			return LineValues;
		}

		/// <summary>
		/// Esta a pesquisar campos no formato cote + campo + cote + separador sendo que o separtador é verificado como o verdadeiro indice valido
		/// </summary>
		private bool isFieldWithSeparator(string[] Values, int Index)
		{
			// Needs the value to open a quote without closing it, and the next piece to close it
			// without opening one, so those adjacent pieces are merged.
			return 
				Values[Index].Trim().StartsWith(Cote.ToString()) 
				&& !Values[Index].Trim().EndsWith(Cote.ToString()) 
				&& Index + 1 < Values.Length 
				&& !Values[Index + 1].Trim().StartsWith(Cote.ToString()) 
				&& Values[Index + 1].Trim().EndsWith(Cote.ToString());
		
		}
		
	}
}
