// Stand-in for the maker's LockBox encryption tool: AES with a fixed built-in key, Base64 cipher text.
// "LockBox -e" encrypts and "LockBox -d" decrypts the text read from standard input to standard output.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LockBox
{
    internal static class Program
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("OpenDX LockBox stand-in key 0001");
        private static readonly byte[] Iv = Encoding.ASCII.GetBytes("OpenDX LockBoxIV");

        private static int Main(string[] args)
        {
            var encoding = new UTF8Encoding(false);
            var input = new StreamReader(Console.OpenStandardInput(), encoding).ReadToEnd();
            var output = new StreamWriter(Console.OpenStandardOutput(), encoding);
            try
            {
                using (var aes = Aes.Create())
                {
                    if (args.Length == 1 && args[0] == "-e")
                    {
                        var plain = encoding.GetBytes(input);
                        if (plain.Length > 0)
                            output.Write(Convert.ToBase64String(aes.CreateEncryptor(Key, Iv).TransformFinalBlock(plain, 0, plain.Length)));
                    }
                    else if (args.Length == 1 && args[0] == "-d")
                    {
                        var cipher = Convert.FromBase64String(input.Trim());
                        if (cipher.Length > 0)
                            output.Write(encoding.GetString(aes.CreateDecryptor(Key, Iv).TransformFinalBlock(cipher, 0, cipher.Length)));
                    }
                    else
                    {
                        Console.Error.WriteLine("Usage: LockBox -e|-d < text");
                        return 2;
                    }
                }
                output.Flush();
                return 0;
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
