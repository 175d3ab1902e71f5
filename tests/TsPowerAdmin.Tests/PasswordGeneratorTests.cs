/*
 * Calls each PasswordGenerator level 200 times, finding the static method by its name. Every
 * password must fall in that level's length range and use exactly the level's character classes:
 * at least one character from each, and none from any other.
 */
using System;
using System.Linq;
using Xunit;

namespace TsPowerAdmin.Tests
{
    public class PasswordGeneratorTests
    {
        private const string Special = "!#$%&*+-=@_";

        public static TheoryData<string, int, int> Levels = new TheoryData<string, int, int>
        {
            { "GenerateBasic", 7, 7 },
            { "GenerateHard", 8, 10 },
            { "GenerateExtreme", 12, 17 },
            { "GenerateUltimate", 20, 30 },
        };

        [Theory]
        [MemberData(nameof(Levels))]
        public void EachLevelKeepsItsLengthAndClasses(string level, int minLength, int maxLength)
        {
            // Binds the parameterless static method named by level; a missing or mismatched method
            // throws here.
            Func<string> generate = (Func<string>)Delegate.CreateDelegate(typeof(Func<string>), typeof(PasswordGenerator), level);
            Func<char, bool>[] classes =
            {
                char.IsLower, char.IsUpper, char.IsDigit, c => Special.IndexOf(c) >= 0,
                c => !char.IsLetterOrDigit(c) && Special.IndexOf(c) < 0
            };
            // Basic gives 2 classes (lower, upper), Hard 3 (adds digits), Extreme 4 (adds Special)
            // and Ultimate 5 (adds any other non-alphanumeric character).
            int classCount = Array.IndexOf(new[] { "GenerateBasic", "GenerateHard", "GenerateExtreme", "GenerateUltimate" }, level) + 2;

            for (int i = 0; i < 200; i++)
            {
                string password = generate();
                Assert.InRange(password.Length, minLength, maxLength);
                Assert.All(classes.Take(classCount), inClass => Assert.Contains(password, c => inClass(c)));
                Assert.DoesNotContain(password, c => !classes.Take(classCount).Any(inClass => inClass(c)));
            }
        }
    }
}
