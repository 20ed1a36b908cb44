/*
 * Turns a list of objects into CSV text by reflecting over their public properties, then writes
 * that text to disk. Every ExportToFile overload funnels into the six-argument one. That overload
 * builds the whole text with CreateCSV before deciding where to save it: straight to the given
 * path when its folder exists, otherwise through a save dialog. CreateCSV takes the property order
 * from GetPorperties. When headers are asked for, it prepends a line that GetHeaders builds from
 * the first item's type. A '\0' separator stands for the shared CSVShared.CSVSeparator.
 */
using System;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

namespace QuabeLor.DTS.CSV
{
	public class CSVExport
	{		
		public static void ExportToFile(IList items)
		{
			ExportToFile(items,false);
		}

		public static void ExportToFile(IList items, bool writeHeaders)
		{
			ExportToFile(items,writeHeaders,null);
		}	
		public static void ExportToFile(IList items, bool writeHeaders,string filePath)
		{
			ExportToFile(items,writeHeaders,filePath,false);
		}
		public static void ExportToFile(IList items, bool writeHeaders, string filePath, bool useCRC)
		{
			ExportToFile(items, writeHeaders, filePath, useCRC, '\0',false);
		}
		public static void ExportToFile(IList items, bool writeHeaders, string filePath, bool useCRC, char Separador,bool SeparaString)
		{
			// FolderPath is whatever comes before the last slash or backslash: for "out\a.csv" the
			// index is 3 and FolderPath is "out". A path with no slash leaves it empty,
			// Directory.Exists("") is false, and the dialog is shown instead.
			string FolderPath="";
			int index=0;

			if (filePath!=null)
				if((index = Math.Max(filePath.LastIndexOf('\\'), filePath.LastIndexOf('/'))) > -1)
					FolderPath = filePath.Substring(0,index);

			string CSV = CreateCSV(items, writeHeaders, useCRC, Separador,SeparaString);
			
			SaveFileDialog sfile = new SaveFileDialog();
			sfile.Title = "Exportar ficheiro CSV";
			
			if(System.IO.Directory.Exists(FolderPath) && filePath!=null)
				SaveFile(CSV, filePath);
			else
				if(sfile.ShowDialog() == DialogResult.OK)
				SaveFile(CSV, sfile.FileName);
		}
			
		private static void SaveFile(string str, string filePath)
		{
			// FileMode.Create overwrites any existing file, the text is encoded with
			// Encoding.Default, and closing the writer also closes the underlying stream.
			FileStream fstream = new FileStream(filePath, FileMode.Create);
			TextWriter tw = new StreamWriter(fstream,System.Text.Encoding.Default);
			tw.Write(str);
			tw.Close();
		}

	
		private static string CreateCSV(IList list)
		{
			return CreateCSV(list, false, false);
		}
		
		private static string CreateCSV(IList list, bool writeHeaders, bool useCRC)
		{
			return CreateCSV(list, writeHeaders, useCRC,'\0',false);
		}

		private static string CreateCSV(IList list, bool writeHeaders, bool useCRC, char separator,bool SeparaString)
		{
			if(separator==0)
				separator=CSVShared.CSVSeparator;


			StringBuilder all = new StringBuilder();
			StringBuilder temp = null;
			object val=null;
		
			//Percorre os items passados na 1ª dimensão do Array
			foreach(object item in list)
			{
				//Obtém as propriedades através da Reflection
                PropertyInfo[] pInfo = GetPorperties(item.GetType());
				// A line break goes in before a row only when text already exists, so the output
				// has no trailing line break.
				if(all.Length > 0) 
					all.Append("\r\n");

				//Inicializar as variáveis
				temp = new StringBuilder();

				//Percorre as propriedades obtidas
				for(int i = 0; i < pInfo.Length; i++)
				{
					// With useCRC, a property named "SMIO" gets GetCRC of temp, which joins this
					// row's earlier formatted values with no separators; values "12" and "AB" give
					// 49+50+65+66 = 230.
					if(useCRC && pInfo[i].Name == "SMIO") //Terminal
					{
						val = CSVShared.GetCRC(temp.ToString());
					}
					else
					{
						PropertyInfo info = pInfo[i];
						val = info.GetValue(item, null);
						
					}
					// The separator is appended before the null check, so a null value still
					// leaves an empty field and later columns stay aligned.
					if(i > 0)
						all.Append(separator);

					// Enums are written as their underlying number, DateTime as dd-MM-yyyy
					// HH:mm:ss, and everything else through ToString in the current culture.
					String nVal=null;
					
					if(val==null)
						continue;


					//Enumeradores
					if(val.GetType().IsEnum)
						nVal = Convert.ChangeType(val, Enum.GetUnderlyingType(val.GetType())).ToString();
					// String: quoted when asked or when it holds the separator, a quote or a line break, its quotes doubled
                    else if (val.GetType() == typeof(String) & (SeparaString || val.ToString().IndexOfAny(new char[] { separator, '"', '\r', '\n' }) > -1))
                        nVal = "\"" + val.ToString().Replace("\"", "\"\"") +"\"";
					//Date                   		
					else if(val.GetType() == typeof(DateTime))
                        nVal = ((DateTime)val).ToString("dd-MM-yyyy HH:mm:ss");
					//Resto
					else
						nVal = val.ToString();

					//Verifica se é object ou se faz parte do Microsoft
					if (CSVShared.propertyNotObject(val))
					{
                        // Values that are neither value types nor strings leave an empty field and
                        // are kept out of temp, and so out of the CRC.
                        all.Append(nVal);
                        temp.Append(nVal);
					}
				}
			}

			if(writeHeaders)
			{
				// The header line ends in "\r\n" and is inserted at position 0. It lists the first
				// item's properties even when later items have other types, and it adds no CRC
				// column of its own.
				all.Insert(0, GetHeaders(list, useCRC, separator));
			}

			return all.ToString();
		}

        /// <summary>Retorna todas as propriedades definidas na classe e nas sub-classes</summary>        
        public static System.Reflection.PropertyInfo[] GetPorperties(Type type)
        {
            List<System.Reflection.PropertyInfo> Properties = new List<System.Reflection.PropertyInfo>();
            List<Type> Types = new List<Type>();
            Type CurrentType;
            System.Reflection.PropertyInfo[] PropertyInfo;
            System.Reflection.PropertyInfo Property;

            // A type deriving directly from object returns GetProperties unchanged. Otherwise the
            // chain is walked up to object and properties are gathered from the most basic type
            // downward, keeping the first one seen for each name, so inherited ones come first:
            // Base{A} with Derived{B} yields A, B.
            if (type.BaseType == typeof(object))
                return type.GetProperties();
            else
            { 
             CurrentType=type;
            while(CurrentType!=typeof(object))
            {
                Types.Add(CurrentType);
                CurrentType = CurrentType.BaseType;
            
            }
            for(int j=Types.Count-1;j >=0;j--)
            {
                PropertyInfo=Types[j].GetProperties(); 
                for(int i=0;i<PropertyInfo.Length;i++)
                {
					
                    Property=PropertyInfo[i];
                    if (!Properties.Exists((pi2)=>{return pi2.Name == Property.Name;}))
                    	Properties.Add(Property);
                }
            }
            return Properties.ToArray();
            }
        }

		private static string GetHeaders(IList list, bool useCRC, char separator)
		{
			string strReturn = "";

			// An empty list gets no header, so the whole export is an empty string.
			if(list.Count == 0)
				return "";

			PropertyInfo[] infos = GetPorperties(list[0].GetType());
			for(int i = 0; i < infos.Length; i++)
			{
				if (i > 0)
					strReturn += separator.ToString();

				System.Reflection.PropertyInfo Info = infos[i];

				// Names are uppercased, which still matches because CSVImport.GetProperty compares
				// header names without regard to case.
				strReturn += Info.Name.ToUpper();
			}

			strReturn += "\r\n";

			return strReturn;
		}

	}
}
