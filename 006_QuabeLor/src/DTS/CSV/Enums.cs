using System;

namespace QuabeLor.DTS.CSV
{
	/// <summary>
	/// Looks up enum members by their integer value or their name. When nothing matches, or the
	/// lookup fails, the first declared member is returned instead of null.
	/// </summary>
	public class Enums
	{
      public static object GetEnumByValue(Type enumType, int value)
      {
         return GetEnumByValueType(enumType, EnumValueTypes.Int, value);
      }

      public static object GetEnumByStr(Type enumType, string value)
      {
         return GetEnumByValueType(enumType, EnumValueTypes.String, value);
		}
		
		public static object GetEnumByValueType(Type enumType, EnumValueTypes valueType, object value)
		{ 
			/// Just get an array of the values from the Enum class 
			Array enumValues; 
			
			// Int lookups need a boxed int; any other boxed type returns null without scanning.
			if (valueType == EnumValueTypes.Int && value.GetType() != typeof(int))
				return null;

			enumValues = Enum.GetValues(enumType); 
			
			/// Create a variable to store the value in. 
			object compVal = null; 
			int intVal = 0;
			try
			{

				for (int i = 0; i < enumValues.Length; i++)
				{
					// Grab the value in array position {i} 
					compVal = enumValues.GetValue(i);


					switch (valueType)
					{
						case EnumValueTypes.Int:
							// Cast the value as an integer 
							intVal = (int)compVal;

							// Do the actual compare 
							if (intVal == (int)value)
								return compVal;
							break;
						case EnumValueTypes.String:
							if (compVal.ToString() == value.ToString())
								return compVal;
							break;
					}
				}
			}
			catch{
				return enumValues.GetValue(0);
			}
			
			/// No match, just return the first element I guess. 
			return enumValues.GetValue(0); 
		} 
	}
}
