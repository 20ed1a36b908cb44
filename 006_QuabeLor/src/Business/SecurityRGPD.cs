/*
 * Encrypts and decrypts strings with Rijndael in CBC mode and carries the ciphertext as Base64.
 * Both directions derive the key from a passphrase and an ASCII salt through PasswordDeriveBytes,
 * and both use the same static initialization vector. A value therefore decrypts only with the
 * same passphrase, salt, hash algorithm, iteration count and key size that encrypted it.
 * CheckEncript tests whether a ciphertext decrypts under fixed settings.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace QuabeLor.Business
{
    public static class SecurityRGPD
    {
        /// <summary>
        /// Read as ASCII bytes for the initialization vector in both directions. Its byte length
        /// has to equal the cipher's block size, 16 bytes for the default 128-bit block, or
        /// CreateEncryptor and CreateDecryptor reject it.
        /// </summary>
        private static string s_scrambler = "IV_PLACEHOLDER16";

        /// <summary>
        /// keySize is given in bits and divided by 8 to get the byte count, so 256 gives a 32-byte
        /// key; Rijndael accepts only 128, 192 or 256. The UTF-8 plaintext is padded to whole
        /// 16-byte blocks, so 5 plaintext bytes become one 16-byte block, which is 24 Base64
        /// characters.
        /// </summary>
        public static String EncryptData(String plainText,
                                        String passPhrase,
                                        String saltValue,
                                        String hashAlgorithm,
                                        int passwordIterations,
                                        int keySize)
        {
            // Convert strings into byte arrays.
            // Assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            String Keymask = s_scrambler;

            // The same fixed bytes must be used in DecryptData, or the first decrypted block comes
            // out garbled.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(Keymask);
            // ASCII encoding turns any non-ASCII character in saltValue into '?', so salts that
            // differ only in such characters derive the same key.
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our plaintext into a byte array.
            // Let us assume that plaintext contains UTF8-encoded characters.
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // First, we must create a password, from which the key will be derived.
            // This password will be generated from the specified passphrase and 
            // salt value. The password will be created using the specified hash 
            // algorithm. Password creation can be done in several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase,
                                                                    saltValueBytes,
                                                                    hashAlgorithm,
                                                                    passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized Rijndael encryption object.
            RijndaelManaged symmetricKey = new RijndaelManaged();

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            symmetricKey.Mode = CipherMode.CBC;

            // Generate encryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes,
                                                             initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            MemoryStream memoryStream = new MemoryStream();

            // Define cryptographic stream (always use Write mode for encryption).
            CryptoStream cryptoStream = new CryptoStream(memoryStream,
                                                        encryptor,
                                                        CryptoStreamMode.Write);
            // Start encrypting.
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

            // Finish encrypting.
            cryptoStream.FlushFinalBlock();

            // Convert our encrypted data from a memory stream into a byte array.
            byte[] cipherTextBytes = memoryStream.ToArray();

            // Close both streams.
            memoryStream.Close();
            // ToArray has already copied the ciphertext, and FlushFinalBlock has written the
            // padded last block, so closing the streams here does not change the returned bytes.
            cryptoStream.Close();

            // Convert encrypted data into a base64-encoded string.
            string cipherText = Convert.ToBase64String(cipherTextBytes);

            // Return encrypted string.
            return cipherText;
        }

        /// <summary>
        /// Reverses EncryptData and needs exactly the same passPhrase, saltValue, hashAlgorithm,
        /// passwordIterations and keySize. It throws if cipherText is not valid Base64, and usually
        /// throws when the key is wrong and the padding check fails.
        /// </summary>
        public static String DecryptData(String cipherText,
                                       String passPhrase,
                                       String saltValue,
                                       String hashAlgorithm,
                                       int passwordIterations,
                                       int keySize)
        {
            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            String Keymask = s_scrambler;

            // This must be the same static IV as in EncryptData; in CBC mode a different IV would
            // corrupt the first plaintext block.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(Keymask);
            // Same ASCII encoding of the salt as in EncryptData, so the derived key matches.
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            // Convert our ciphertext into a byte array.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

            // First, we must create a password, from which the key will be 
            // derived. This password will be generated from the specified 
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase,
                                                                    saltValueBytes,
                                                                    hashAlgorithm,
                                                                    passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized Rijndael encryption object.
            RijndaelManaged symmetricKey = new RijndaelManaged();

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            symmetricKey.Mode = CipherMode.CBC;

            // Generate decryptor from the existing key bytes and initialization 
            // vector. Key size will be defined based on the number of the key 
            // bytes.
            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes,
                                                                        initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            MemoryStream memoryStream = new MemoryStream(cipherTextBytes);

            // Define cryptographic stream (always use Read mode for decryption).
            CryptoStream cryptoStream = new CryptoStream(memoryStream,
                                                          decryptor,
                                                          CryptoStreamMode.Read);

            // Since at this point we don't know what the size of decrypted data
            // will be, allocate the buffer long enough to hold ciphertext;
            // plaintext is never longer than ciphertext.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];

            // Start decrypting.
            int decryptedByteCount = cryptoStream.Read(plainTextBytes,
                                                        0,
                                                        plainTextBytes.Length);

            // Close both streams.
            memoryStream.Close();
            // plainTextBytes was sized to the ciphertext length, which is never shorter than the
            // plaintext. decryptedByteCount marks how many of its bytes hold data, and only those
            // are decoded below.
            cryptoStream.Close();

            // Convert decrypted data into a string. 
            // Let us assume that the original plaintext string was UTF8-encoded.
            string plainText = Encoding.UTF8.GetString(plainTextBytes,
                                                        0,
                                                        decryptedByteCount);

            // Return decrypted string.   
            return plainText;
        }
        /// <summary>
        /// Reports whether cipherText decrypts under passPhrase and saltValue with fixed settings:
        /// SHA1, 2 iterations and a 256-bit key. Only text encrypted with those same settings
        /// passes, and the decrypted text is discarded.
        /// </summary>
        public static Boolean CheckEncript(String cipherText,
                                    String passPhrase,
                                    String saltValue)
        {
            try
            {
                String plainText = DecryptData(cipherText, passPhrase, saltValue, "SHA1", 2, 256);
                return true;
            }
            catch
            {
                // Any exception counts as not decryptable, such as a null argument, bad Base64 or
                // a padding failure from a wrong key.
                return false;
            }
        }
    }
}
