using Microsoft.VisualBasic;
using System;
using System.Data;
using System.IO;
using System.Management;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace MDTComm
{
	///<summary>
    /// This class implements the OSG decryption mechanism.  It is based opon the
    /// System.Security.Cryptography.DES namespace.
    ///</summary>
    public class tripleDES
    {
      // define the key as an array of bytes

      private byte[] key;

      // define the IV as an array of bytes

      private byte[] iv;

      /// <summary>
      /// The 24-byte key selects three-key TripleDES, and the 8-byte IV matches the 64-bit block.
      /// Every instance gets the same values, so one instance can decrypt what another encrypted.
      /// </summary>
      public tripleDES()
        {
        // placeholder key
        byte[] tmpArray = {0xA1, 0xA2, 0xA3, 0xA4, 0xA5, 0xA6, 0xA7, 0xA8, 0xA9, 0xAA, 0xAB, 0xAC, 0xAD, 0xAE, 0xAF, 0xB0, 0xB1, 0xB2, 0xB3, 0xB4, 0xB5, 0xB6, 0xB7, 0xB8};
	       key = tmpArray;
	      byte[] tmpArray1 = {0x41, 0x6E, 0x44, 0x1A, 0x45, 0xB2, 0xC8, 0xDB};
        iv = tmpArray1;
        }
     public byte[] Encrypt(String plainText, bool addTerminus = false)
      {

        // convert the plain text string into a byte array

        System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
        byte[] inputInBytes = utf8.GetBytes(plainText);
        TripleDESCryptoServiceProvider coder = new TripleDESCryptoServiceProvider();
        // create the encrytor to do the heavy lifing

        ICryptoTransform ICT = coder.CreateEncryptor(key, iv);
        // create a memory stream and attache the 3DES encryptor to it

        MemoryStream MStream = new MemoryStream();
        CryptoStream CSW = new CryptoStream(MStream, ICT, CryptoStreamMode.Write);
        // push the data through the 3DES algorithm

        CSW.Write(inputInBytes, 0, inputInBytes.Length);
        // FlushFinalBlock adds PKCS7 padding by default, so the ciphertext is always a multiple of
        // 8 bytes: 5 input bytes give 8, and 8 give 16.
        CSW.FlushFinalBlock();

        // The array is sized as Length + 3 before the three zero bytes are written, so it matches
        // the stream afterwards: 8 ciphertext bytes give 11. Each WriteByte takes the low byte of
        // the char '\0', which is zero.
        if (addTerminus) {
          // allocate more memeory; to add the terminus

          byte[] msgBytes = new byte[(int)(MStream.Length + 2) + 1];
          // put the terminator in place

          MStream.WriteByte(BitConverter.GetBytes('\0')[0]);
          MStream.WriteByte(BitConverter.GetBytes('\0')[0]);
          MStream.WriteByte(BitConverter.GetBytes('\0')[0]);

          // rewind the MStream

          MStream.Position = 0;

          // write the msgBytes

          MStream.Read(msgBytes, 0, (int)MStream.Length);

          // close the memory stream

          CSW.Close();
          return msgBytes;
        }
        else
        {
          // do not add the terminatorr

          byte[] msgBytes = new byte[(int)(MStream.Length - 1) + 1];
          MStream.Position = 0;
          MStream.Read(msgBytes, 0, (int)MStream.Length);
          CSW.Close();
          return msgBytes;
        }
      }
      public String Decrypt(byte[] inputInBytes)
      {
        // put the bytes on a memory stream and atteach a
        // 3DES decryptor
        UTF8Encoding utf8 = new System.Text.UTF8Encoding();
        TripleDESCryptoServiceProvider coder = new TripleDESCryptoServiceProvider();
        ICryptoTransform ICT = coder.CreateDecryptor(key, iv);

        // push the bytes through creating an array

        MemoryStream MStream = new MemoryStream();
        CryptoStream CSW = new CryptoStream(MStream, ICT, CryptoStreamMode.Write);
        CSW.Write(inputInBytes, 0, inputInBytes.Length);
        // The input must be a multiple of 8 bytes with valid padding, or FlushFinalBlock throws
        // CryptographicException. The padding is stripped here.
        CSW.FlushFinalBlock();
        MStream.Position = 0;
        byte[] msgBytes = new byte[(int)(MStream.Length - 1) + 1];
        MStream.Read(msgBytes, 0, (int)MStream.Length);
        CSW.Close();

        // convert the bytes to a string

        System.Text.UTF8Encoding utf82 = new System.Text.UTF8Encoding();
        return utf82.GetString(msgBytes);
      }

	}
} //of class tripleDES
