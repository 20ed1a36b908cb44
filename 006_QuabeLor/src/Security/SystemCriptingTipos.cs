using System.Security;
using System.Security.Cryptography;

namespace QuabeLor.Security
{
	/// <summary>
	/// Esto é uma descrição do tipo que a criptografia implementa
	/// </summary>
	public enum SystemCriptingTipos
	{
		/// <summary>
		/// Esto é uma descrição do tipo que a criptografia implementa
		/// </summary>
		DES,
		/// <summary>
		/// Esto é uma descrição do tipo que a criptografia implementa
		/// </summary>
		RC2,
		/// <summary>
		/// Esto é uma descrição do tipo que a criptografia implementa
		/// </summary>
		Rijndael
	}
}
