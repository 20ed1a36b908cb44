/*
 * Encrypts strings to Base64 and back with a symmetric algorithm chosen at construction. Each call
 * turns the password into key bytes sized to the algorithm, copies the leading key bytes into the
 * IV and sets both on the shared algorithm before building a transform, so both sides need the
 * same password and algorithm type.
 */
using System;
using System.Text;
using System.IO;
using System.Security;
using System.Security.Cryptography;

namespace QuabeLor.Security
{
    public class SystemCripting
    {
        private SymmetricAlgorithm caSymmetricAlgorithm;

        public SystemCripting()
        {
            //Inicializa a criptografia com o método default.
            caSymmetricAlgorithm = new RC2CryptoServiceProvider();
        }
        public SystemCripting(SystemCriptingTipos NetSelected)
        {
            //Seleciona qual provedor de criptografia será utilizado
            switch (NetSelected)
            {
                case SystemCriptingTipos.DES:
                    caSymmetricAlgorithm = new DESCryptoServiceProvider();
                    break;
                case SystemCriptingTipos.RC2:
                    caSymmetricAlgorithm = new RC2CryptoServiceProvider();
                    break;
                case SystemCriptingTipos.Rijndael:
                    caSymmetricAlgorithm = new RijndaelManaged();
                    break;
            }
        }
        public SystemCripting(SymmetricAlgorithm saSymmetricAlgorithm)
        {
            ///Essa instância permite a especificação do provedor de criptografia
            caSymmetricAlgorithm = saSymmetricAlgorithm; ;
        }

        public string Encrypting(string sourceData, string keyValue)
        {
            ///Faz a criptografia do dado na origem em uma string
            Byte[] bDataToEncrypt = Encoding.UTF8.GetBytes(sourceData);
            MemoryStream msMemoryStream = new MemoryStream();
            Byte[] bKey = GetKey(keyValue);

            //Chave para encriptar e decriptar: A mesma utilizada aqui
            caSymmetricAlgorithm.Key = bKey;
            caSymmetricAlgorithm.IV = GetIV(bKey);


            ICryptoTransform ictEncryptor = caSymmetricAlgorithm.CreateEncryptor();

            CryptoStream csCryptoStream = new CryptoStream(msMemoryStream, ictEncryptor, CryptoStreamMode.Write);

            csCryptoStream.Write(bDataToEncrypt, 0, bDataToEncrypt.Length);
            // FlushFinalBlock writes the last padded block; without it the output would lack its
            // final bytes and fail to decrypt.
            csCryptoStream.FlushFinalBlock();

            // GetBuffer can return an array larger than the data written, so only Length bytes are
            // encoded.
            Byte[] bBuff = msMemoryStream.GetBuffer();
            int nSize = (int)msMemoryStream.Length;

            return Convert.ToBase64String(bBuff, 0, nSize);
        }

        //Proteção para fazer com que as chaves tenham um tamanho minimo
        public Byte[] GetKey(string keyValue)
        {
            string sTemp;

            // When the algorithm reports legal sizes, the key is fitted to the first range;
            // otherwise the password's ASCII bytes are used as they are.
            if (caSymmetricAlgorithm.LegalKeySizes.Length > 0)
            {
                int nSize = 0;
                int nKeySize = caSymmetricAlgorithm.LegalKeySizes[0].MinSize;


                // Steps up from the minimum until the password's bit count fits or the maximum is
                // reached; with a 40-to-128-bit range in steps of 8, a 3-char password is padded
                // with spaces to 5 chars, a 10-char one stays at 80 bits, and a 20-char one is cut
                // to 16 chars.
                while (keyValue.Length * 8 > nKeySize && nKeySize < caSymmetricAlgorithm.LegalKeySizes[0].MaxSize)
                {
                    nSize = nKeySize;
                    nKeySize += caSymmetricAlgorithm.LegalKeySizes[0].SkipSize;
                }

                sTemp = keyValue.PadRight(nKeySize / 8, ' ').Substring(0, nKeySize / 8);
            }
            else
            {
                sTemp = keyValue;
            }
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }

        private Byte[] GetIV(Byte[] bKey)
        {
            // The IV is one block long; bytes past the key's length stay zero, and a key of at
            // least one block gives an IV equal to its first block.
            Byte[] bIV = new Byte[caSymmetricAlgorithm.BlockSize / 8];
            Array.Copy(bKey, bIV, Math.Min(bKey.Length, bIV.Length));
            return bIV;
        }

        public string Decrypting(String sourceData, String keyValue)
        {
            // Any failure, such as malformed Base64 or a wrong key that breaks the padding check,
            // reaches the caller.
            try
            {
                ///Descriptografa a string passada na origem dos dados
                byte[] bDataToDecrypt = Convert.FromBase64String(sourceData);
                MemoryStream msMemoryStream = new MemoryStream(bDataToDecrypt, 0, bDataToDecrypt.Length);
                byte[] bKey = GetKey(keyValue);

                //Chave para encriptar e decriptar: A mesma utilizada aqui
                caSymmetricAlgorithm.Key = bKey;
                caSymmetricAlgorithm.IV = GetIV(bKey);
                ICryptoTransform ictEncryptor = caSymmetricAlgorithm.CreateDecryptor();

                CryptoStream csCryptoStream = new CryptoStream(msMemoryStream, ictEncryptor, CryptoStreamMode.Read);

                // StreamReader decodes UTF-8 by default, which matches the encoding used in
                // Encrypting.
                StreamReader srCryptoStreamReader = new StreamReader(csCryptoStream);

                return srCryptoStreamReader.ReadToEnd();
            }
            catch (Exception ex)
            {
                //Caso a chave esteja errada, ou a string de origem esteja corrompida, ou ainda,
                //haja outro fator qualquer
                throw ex;
            }
        }
    }
}
