/*
 * Reads a CSV file into new instances of a given type, setting their properties from the text by
 * reflection. Every ImportFromFile overload ends in LoadCSV, which works in two passes. First it
 * gathers all lines into field arrays, rejoining records that span lines. Then it turns each array
 * into an object, either by column position or, with readHeaders, by matching header names.
 * Progress and failures are reported only through the static OnNewLine, OnError and OnErrorMessage
 * delegates, and a failed import returns null. All state, including Headers, FileName and the
 * current column, is static and shared by every call.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Reflection;
using QuabeLor;
using System.Globalization;

namespace QuabeLor.DTS.CSV
{	
	public class CSVImport
	{
		#region Events Declarations

		/// <summary>
		/// ColunaActual and NomeColunaActual hold the 1-based column and the property being set, so
		/// that LoadCSV's error message can point at the failing field.
		/// </summary>
		static int ColunaActual = 0;
		private static string NomeColunaActual="";

		public delegate void _OnErrorMessage(string Message);
		
		private static _OnError _onError;
		/// <summary>
		/// OnErrorMessage receives the text of per-row conversion failures, while OnError receives
		/// CSVImportErrors codes such as Cancel or Object_Inconsistence.
		/// </summary>
		public static _OnErrorMessage OnErrorMessage;
		private static _OnNewLine _onNewLine;
		private static DoEventsDelegate _DoEvents;
		#endregion Events Declarations

		#region DoDoEvents Handlers
		/// <summary>DoDoEvents para não perder o Timmer 'ao importar ficheiros grandes'</summary>
		public delegate void DoEventsDelegate();
		public static DoEventsDelegate DoEvents
		{
			get{return _DoEvents;}
			set{_DoEvents=value;}
		}

		public static void DoDoEvents()
		{
			if(_DoEvents != null)
				_DoEvents();
		}
		#endregion DoDoEvents Handlers

		#region Error Handlers
		public delegate void _OnError(CSVImportErrors Message);
		public static _OnError OnError
		{
			get{return _onError;}
			set{_onError = value;}
		}

		private static void RaiseCSVImportError(CSVImportErrors error)
		{
			if(_onError != null)
				_onError(error);
		}
		private static void RaiseCSVImportError(String error)
		{
			if(OnErrorMessage != null)
				OnErrorMessage(error);
		}

		public enum CSVImportErrors
		{
			None,
			File_Empty,
			File_Changed,
			Item_Inconsistent_With_Header,
			Object_Inconsistence,
			Cancel,
			/// <summary>
			/// Nenhum and NoError are aliases with the same value as None.
			/// </summary>
			Nenhum = None,
			NoError = None,
		}
		#endregion Error Handlers

		#region NewLine Handlers
		public delegate void _OnNewLine(int line, int total);
		public static _OnNewLine OnNewLine
		{
			get{return _onNewLine;}
			set{_onNewLine = value;}
		}

		private static void RaiseCSVImportNewLine(int line, int total)
		{
			if(_onNewLine != null)
				_onNewLine(line,total);
		}
		#endregion NewLine Handlers

		#region Headers
		static List<string> _headers;
		
		/// <summary>
		/// Headers is created lazily and never returns null; each ImportFromFile call clears it
		/// before loading.
		/// </summary>
		public static List<string> Headers
		{
			get{return GetHeaders();}
			set{_headers=value;}
		}

		private static List<string> GetHeaders()
		{
			if(_headers == null)
				_headers = new List<string>();

			return _headers;
		}
		#endregion

		#region FileName
		static string _fileName;
		
		public static string FileName
		{
			get{return GetFileName();}
			set{_fileName = value;}
		}

		private static string GetFileName()
		{
			if(_fileName == null)
				_fileName = "";

			return _fileName;
		}
		#endregion FileName

		static FileStream fileStream;

		public static List<Object> ImportFromFile(Type objType, bool readHeaders, bool useCRC, string csvFilePath,char Separator)
		{
			// Setting the separator here changes CSVShared.CSVSeparator for every later import and
			// for exports that pass no separator.
			CSVShared.CSVSeparator=Separator;
			return ImportFromFile(objType,readHeaders,useCRC,csvFilePath);
		}
		
		public static List<Object> ImportFromFile(Type objType, bool readHeaders, bool useCRC, string csvFilePath)
		{
			Headers.Clear();
			_fileName = csvFilePath;

			// FileMode.Open throws when the file is missing, and this happens outside LoadCSV's
			// try, so the exception reaches the caller instead of OnError.
			fileStream = new FileStream(csvFilePath, FileMode.Open);			
			return LoadCSV(objType, fileStream, readHeaders, useCRC);			
		}

		
		public static List<Object> ImportFromFile(Type objType, bool readHeaders, bool useCRC, OpenFileDialog openFileDialog, bool showOpenFileDialog)
		{
			Headers.Clear();
			_fileName = "";

			if(openFileDialog == null)
			{
				openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Importar ficheiro CSV";
                openFileDialog.Filter = "Ficheiros CSV|*.csv";
			}
			
			// Cancelling raises CSVImportErrors.Cancel through OnError and returns null rather
			// than an empty list.
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				_fileName = openFileDialog.FileName;

				FileStream fStream;
				fStream=(FileStream) openFileDialog.OpenFile();
				return LoadCSV(objType, fStream, readHeaders, useCRC);
			}
			else
			{
				RaiseCSVImportError(CSVImportErrors.Cancel);
				return null;
			}
		}

		public static List<Object> ImportFromFile(Type objType)
		{
			// Passing null makes the dialog overload create its own dialog with a title and a
			// *.csv filter.
			return ImportFromFile(objType, false, false, null, true);
		}

		private static List<Object> LoadCSV(Type objType, FileStream fileStream, bool readHeaders, bool useCRC)
		{

			int last_ind=0;
			int ind_base=0;
			int ColumnCount=0;

			try
			{

                StringBuilder CSVLine = new StringBuilder();
                List<Object> listToReturn = new List<Object>();
                List<String[]> CSVArray = new List<String[]>();
                
                StreamReader reader = new StreamReader(fileStream,Encoding.Default);
				string line;
                int Index = 0;
                String[] lastFilledArray;
                int HeaderCorrection=0;
				// Each line is split on the shared separator, and the first stored row fixes the
				// expected width. While the last stored row has fewer fields than that, the next
				// line is merged into it by Combine, so a value broken by a line break is put back
				// together. Any exception while handling a line is swallowed and that line is
				// skipped.
				while ((line = reader.ReadLine()) != null)
				{
                    try
                    {
                        string[] NewArray = line.Split(CSVShared.CSVSeparator);
                        Index = CSVArray.Count - 1;
                        //Caso não existam ainda linhas
                        if (Index == -1)
                        {
                            CSVArray.Add(NewArray);
                        }
                        else
                        {

                            lastFilledArray = CSVArray[Index];

                            // Example with a 3-field first row: the line a,"x splits into 2 fields
                            // and Check strips its quote. The next line y",c is then combined into
                            // a, x+newline+y", c, which Check cleans to a, x+newline+y, c.
                            if (CSVArray[Index].Length < CSVArray[0].Length)
                            {
                                CSVArray[Index] = Combine(lastFilledArray, NewArray);
                            }
                            else CSVArray.Add(NewArray);
                        }
                        /// remove "
                        CSVArray[CSVArray.Count - 1] = Check(CSVArray[CSVArray.Count - 1]);
                    }
                    catch
                    {
                    }
				}		

				// Only the stream passed in is closed here; the parameter hides the static
				// fileStream field.
				fileStream.Close();

			    
				//Se for para ler o Header
				HeaderCorrection=0;
				// With readHeaders, an empty file fails on CSVArray[0], which lands in the outer
				// catch and raises Object_Inconsistence. Without headers, an empty file simply
				// yields an empty list.
				if(readHeaders)
				{
					Headers.AddRange(CSVArray[0]);
					HeaderCorrection=1;
				}

				//Percorre cada linha ou objecto e vai carregar para o listToReturn
                int i=0;
				try
				{
				    for (i= HeaderCorrection;i<CSVArray.Count;i++)
					{
                        ColunaActual = 0;
						object curObj;

						if(readHeaders)
							curObj=LoadObject(objType, CSVArray[i], Headers);
						else
							curObj=LoadObject(objType,CSVArray[i]);
							
						listToReturn.Add(curObj);

						// total is the last row index, so the final call has line equal to total:
						// a header plus three rows gives (1,3), (2,3), (3,3).
						RaiseCSVImportNewLine(i, CSVArray.Count - 1);
					}
				}
				catch(Exception ex)
				{
					// i counts the header row as 0, so the reported line is the record's position
					// in CSVArray. A failure in any row aborts the whole import and discards the
					// objects already built.
					RaiseCSVImportError("Erro na linha " + i.ToString() + ", Coluna: " + ColunaActual.ToString()+"("+NomeColunaActual+")"+ "\r\n" + ex.ToString());
					if(fileStream!=null) fileStream.Close();
					return null;
				}

				return listToReturn;
			}
			catch(Exception)
			{
				fileStream.Close();
				// Reached for failures outside the per-row loop, such as reading headers from an
				// empty file.
				RaiseCSVImportError(CSVImportErrors.Object_Inconsistence);
				return null;
			}
		}



		/// <summary>
		/// Walks the fields from the end and rejoins pairs that the separator split inside quotes.
		/// A field that opens a quote without closing it is merged with the next field, which
		/// closes without opening, and the two are joined by ";". Every double-quote character in
		/// the fields is then removed.
		/// </summary>
		private static string[] Check(string[] p)
		{
			List<string> list = new List<string>(p);


			for (int i = list.Count - 1; i >= 0; i--)
			{
				if (list[i].EndsWith("\"") && !list[i].StartsWith("\""))
				{
					if (i > 0 && list[i - 1].StartsWith("\"") && !list[i-1].EndsWith("\""))
					{
						// The ";" used here is later turned into "," by SetPropertyValue, which
						// replaces every ";" before converting.
						list[i - 1] = list[i - 1] + ";" + list[i];
						list[i - 1] = list[i - 1].Replace("\"", "");
						list.RemoveAt(i);
						continue;
					}
				}
				list[i] = list[i].Replace("\"", "");
				
			}

			//Limpar os cotes
			return list.ToArray();
		}

		private static string[] Combine(string[] LastLine, string[] col)
		{
			// The last piece of the previous line and the first piece of the new one become a
			// single field joined by Environment.NewLine. The result has L + C - 1 fields: [a,b]
			// with [c,d] gives [a, b+newline+c, d].
			string[] combined = new string[LastLine.Length + col.Length -1];
			Array.Copy(LastLine,combined,LastLine.Length);
			combined[LastLine.Length-1]=LastLine[LastLine.Length-1]+Environment.NewLine+col[0];
			Array.Copy(col,1,combined,LastLine.Length,col.Length -1);
			return combined;
		}

		/// <summary>
		/// Checks each line from StartPos against a trailing checksum. The text after the last
		/// separator must equal GetCRC of the preceding text with separators and "\r\n" removed.
		/// For 12,AB,230 the sum over "12AB" is 49+50+65+66 = 230, so the line passes; a line with
		/// no separator fails at once.
		/// </summary>
		private static bool CheckCRC(string[] lines, bool readHeaders)
		{
			StringBuilder originalText = new StringBuilder();

			for(int i = 0; i < lines.Length - 1; i++)
			{
				originalText.Append(lines[i]);
			}

			int StartPos = (readHeaders ? 1 : 0);
			for(int i = StartPos; i < lines.Length; i++)
			{
				string strCalc = "";
				int index = lines[i].LastIndexOf(CSVShared.CSVSeparator);

				if(index == -1) //No separator
					return false;

				strCalc = lines[i].Substring(index+1);

				if(CSVShared.CleanStr(lines[i].Substring(index)) != CSVShared.GetCRC(CSVShared.CleanStr(lines[i].Substring(0,index))).ToString())
					return false;
			}


			return true;
		}

		/// <summary>
		/// Appends the split fields to Headers without clearing it first.
		/// </summary>
		private static void LoadHeaders(string str)
		{
                    string[] Fields = str.Split(CSVShared.CSVSeparator);

                    foreach(string head in Fields)
                            Headers.Add(head);
		}

		/// <summary>
		/// Maps field i to the i-th property returned by Type.GetProperties. Extra fields are
		/// ignored, and missing or empty ones leave the property at its default. The
		/// propertyNotObject check is made on the new instance, so a value-type objType gets no
		/// values set.
		/// </summary>
		static Object LoadObject(Type objType, string[] lineFields)
		{
			object tempObj = InstantiateType(objType);

			PropertyInfo[] properties = tempObj.GetType().GetProperties();
			for(int i = 0; i < properties.Length; i++)
			{
                ColunaActual=i+1;
                NomeColunaActual = properties[i].Name;
	           
                PropertyInfo pInfo = properties[i];
				//O índice dos itens tem de ser o mesmo que dos headers
				// Só se o objeto não for uma object property, por exemplo preenchimento de machines para o release
				if(lineFields.Length > i && lineFields[i].Length > 0 
					&& !CSVShared.propertyNotObject(tempObj))
					SetPropertyValue(lineFields[i], pInfo, tempObj);

			}

			return tempObj;
		}

		/// <summary>
		/// Looks up each field's property by the header in the same column, and a header with no
		/// matching property throws. A row with more fields than headers also throws, when
		/// Headers[i] goes out of range. LoadCSV turns either exception into an error message and a
		/// null result.
		/// </summary>
		static Object LoadObject(Type objType, string[] lineFields, List<string> Headers)
		{
			object tempObj = InstantiateType(objType);

			for(int i = 0; i < lineFields.Length; i++)
			{
                ColunaActual = i + 1;
                PropertyInfo pInfo = GetProperty(Headers[i], objType);
                if (pInfo != null)
                {
                    NomeColunaActual=pInfo.Name;
                    SetPropertyValue(lineFields[i], pInfo, tempObj);
                }
                else
                {
                    throw new Exception(String.Format("Propriedade:{0} não encontrada!", Headers[i]));
                }

			}			
			return tempObj;
		}

		/// <summary>
		/// Compares uppercased names with the header trimmed, so " name " matches Name; the first
		/// match in GetProperties order wins.
		/// </summary>
		private static PropertyInfo GetProperty(string p, Type objType)
		{
			System.Reflection.PropertyInfo[] props = objType.GetProperties();
			foreach (PropertyInfo pi in props)
				if (pi.Name.ToUpper() == p.ToUpper().Trim())
					return pi;
			return null;
		}

		static void SetPropertyValue(String str, PropertyInfo info, Object obj)
		{
			Object o = null;
			// Every ";" becomes ",", which also affects the ";" that Check uses to rejoin quoted
			// pieces.
			str=str.Replace(';', ',');
			// Because empty text returns here, the empty-text defaults below apply only to
			// whitespace-only text: " " for an int property gives 0.
			if(string.IsNullOrEmpty(str)|| str.Length==0) return;
			
			Type propType = info.PropertyType;			
			// int and Int64 parse in the current culture and throw on bad text; decimal uses the
			// invariant culture, so "1.5" reads as 1.5 on any machine.
			if(propType == typeof(int))
			{
				str = str.Trim();
				if(string.IsNullOrEmpty(str))
					o = 0;
				else
					o = Int32.Parse(str);
			}

			else if(propType == typeof(Int64))
			{
				str = str.Trim();
				if(string.IsNullOrEmpty(str))
					o = (Int64)0;
				else
					o = Int64.Parse(str);
			}
			else if(propType == typeof(decimal))
			{
				str = str.Trim();
				if(string.IsNullOrEmpty(str))
					o = 0m;
				else
					o = decimal.Parse(str, CultureInfo.InvariantCulture);
			}
            else if (propType == typeof(DateTime))
            {
                DateTime temp;
                // An empty value, or NULL in any letter case, gets the fixed default built here.
                if (string.IsNullOrEmpty(str)) o = new DateTime(1900, 1, 1);
                else if (str.ToUpper() == "NULL") o = new DateTime(1900, 1, 1);
                // Parsing uses the current culture. Any text that cannot be parsed becomes 1 Jan
                // 2000.
                else if (DateTime.TryParse(str, out temp))
                {                    
                    o = temp;
                }
                else
                {
                    o = new DateTime(2000,1,1,0,0,0);
                }
            }
            else if (propType == typeof(bool))
            {
                // bool.Parse accepts only True or False in any letter case, so "1" or "yes" throws
                // and fails the row.
                str = str.Trim();
                if (string.IsNullOrEmpty(str)) o = false;
                else o = bool.Parse(str);
            }
            //Enumeradores            
            else if(propType.IsEnum) // Enum
			{
				// The text must parse as an int. Enums.GetEnumByValueType returns the member with
				// that value, or the enum's first member when none matches.
				o = Enums.GetEnumByValueType(propType, EnumValueTypes.Int, int.Parse(str));
			}
			//Resto
            else o = str;

			// Any other property type receives the untrimmed text as is.
			info.SetValue(obj, o, null);
		}

		static Object InstantiateType(Type objType)
		{
			// Activator.CreateInstance needs a public parameterless constructor; without one it
			// throws and the row fails.
			object obj = Activator.CreateInstance(objType);

			return obj;
		}
	}
}
