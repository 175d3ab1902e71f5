using System;
using System.Security.Cryptography;

namespace TsPowerAdmin
{
    /// <summary>
    /// Makes the passwords of the Change Password tab. Each level takes the character classes and
    /// the length range that its example link in MainProgram states, and every password holds at
    /// least one character of each class of its level.
    /// </summary>
    public class PasswordGenerator
    {
        private const string LowerCase = "abcdefghijklmnopqrstuvwxyz";
        private const string UpperCase = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string Numeric = "0123456789";
        private const string Special = "!#$%&*+-=@_";
        private const string ExtraSpecial = "()<>[]{}?,;:.";

        private static readonly RNGCryptoServiceProvider Random = new RNGCryptoServiceProvider();

        public static string GenerateBasic()
        {
            return Generate(7, 7, LowerCase, UpperCase);
        }

        public static string GenerateHard()
        {
            return Generate(8, 10, LowerCase, UpperCase, Numeric);
        }

        public static string GenerateExtreme()
        {
            return Generate(12, 17, LowerCase, UpperCase, Numeric, Special);
        }

        public static string GenerateUltimate()
        {
            return Generate(20, 30, LowerCase, UpperCase, Numeric, Special, ExtraSpecial);
        }

        /// <summary>
        /// A random number from 0 up to, but not including, max.
        /// </summary>
        private static int Next(int max)
        {
            byte[] bytes = new byte[4];
            Random.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)max);
        }

        /// <summary>
        /// Fills a password of a random length in the range from all the classes, then puts one
        /// character of each class at its own random position, so no class can be missing.
        /// </summary>
        private static string Generate(int minLength, int maxLength, params string[] classes)
        {
            string allCharacters = string.Concat(classes);
            char[] password = new char[minLength + Next(maxLength - minLength + 1)];
            int[] positions = new int[password.Length];

            for (int i = 0; i < password.Length; i++)
            {
                password[i] = allCharacters[Next(allCharacters.Length)];
                positions[i] = i;
            }

            for (int i = 0; i < classes.Length; i++)
            {
                int swap = i + Next(positions.Length - i);
                int position = positions[swap];
                positions[swap] = positions[i];
                positions[i] = position;
                password[position] = classes[i][Next(classes[i].Length)];
            }

            return new string(password);
        }
    }
}
