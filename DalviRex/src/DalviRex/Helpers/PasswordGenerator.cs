namespace DalviRex.Helpers
{
    using System;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Generates random passwords from cryptographic random numbers.
    /// </summary>
    public class PasswordGenerator
    {
        private const int DefaultMinimum = 6;

        private const int DefaultMaximum = 10;

        private const string PwdCharLower = "abcdefghijklmnopqrstuvwxyz";

        private const string PwdCharUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        private const string PwdCharNumber = "0123456789";

        private const string PwdCharPunctuation = "~`!@#$%^&*()-_=+[]{}\\|;:'\",<.>/?";

        /// <summary>
        /// The index of the last letter or digit of the full set of characters (26 + 26 + 10 - 1).
        /// </summary>
        private const int UBoundDigit = 61;

        private readonly RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

        private readonly char[] _pwdCharArray;

        private int _minSize;

        private int _maxSize;

        /// <summary>
        /// Initializes a new instance of the PasswordGenerator class that draws from every character.
        /// </summary>
        public PasswordGenerator()
            : this(PasswordSet.All)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PasswordGenerator class.
        /// </summary>
        /// <param name="set">The characters to draw from.</param>
        public PasswordGenerator(PasswordSet set)
        {
            _pwdCharArray = GetPasswordString(set);
            _minSize = DefaultMinimum;
            _maxSize = DefaultMaximum;
        }

        /// <summary>
        /// The sets of characters a password is drawn from.
        /// </summary>
        [Flags]
        public enum PasswordSet
        {
            /// <summary>The lower-case letters.</summary>
            LowerCharacters = 1,

            /// <summary>The upper-case letters.</summary>
            UpperCharacter = 2,

            /// <summary>The digits.</summary>
            Numbers = 4,

            /// <summary>The punctuation characters.</summary>
            Punctuation = 8,

            /// <summary>Every character.</summary>
            All = LowerCharacters | UpperCharacter | Numbers | Punctuation,

            /// <summary>The letters and the digits.</summary>
            LettersNumbers = LowerCharacters | UpperCharacter | Numbers,

            /// <summary>The upper-case letters and the digits.</summary>
            UpperLettersNumbers = UpperCharacter | Numbers,

            /// <summary>The lower-case letters and the digits.</summary>
            LowerLettersNumbers = LowerCharacters | Numbers
        }

        /// <summary>
        /// Gets or sets the least length of a password; it must be at least 1 and at most Maximum.
        /// </summary>
        public int Minimum
        {
            get
            {
                return _minSize;
            }

            set
            {
                if (value < 1 || value > _maxSize)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                _minSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the greatest length of a password; it must be at least Minimum.
        /// </summary>
        public int Maximum
        {
            get
            {
                return _maxSize;
            }

            set
            {
                if (value < _minSize)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                _maxSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the characters never used.
        /// </summary>
        public string Exclusions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether only letters and digits are used.
        /// </summary>
        public bool ExcludeSymbols { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a character may appear more than once.
        /// </summary>
        public bool RepeatCharacters { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a character may follow itself.
        /// </summary>
        public bool ConsecutiveCharacters { get; set; }

        /// <summary>
        /// Generates a password of Minimum to Maximum characters that keeps every rule.
        /// </summary>
        /// <returns>The password.</returns>
        /// <exception cref="InvalidOperationException">Too few characters are left to keep every rule at the length drawn.</exception>
        public string Generate()
        {
            int length = GetCryptographicRandomNumber(_minSize, _maxSize);
            int usable = _pwdCharArray.Count(c => (!ExcludeSymbols || char.IsLetterOrDigit(c)) && (Exclusions == null || Exclusions.IndexOf(c) < 0));
            if (usable == 0 || (!RepeatCharacters && usable < length) || (!ConsecutiveCharacters && usable == 1 && length > 1))
            {
                throw new InvalidOperationException("Too few characters are left to keep every rule.");
            }

            StringBuilder password = new StringBuilder(length);
            while (password.Length < length)
            {
                char c = GetRandomCharacter();
                bool excluded = Exclusions != null && Exclusions.IndexOf(c) >= 0;
                bool repeated = !RepeatCharacters && password.ToString().IndexOf(c) >= 0;
                bool consecutive = !ConsecutiveCharacters && password.Length > 0 && password[password.Length - 1] == c;
                if (!excluded && !repeated && !consecutive)
                {
                    password.Append(c);
                }
            }

            return password.ToString();
        }

        /// <summary>
        /// Gets the characters of a set: lower-case letters, upper-case letters, digits, then punctuation.
        /// </summary>
        /// <param name="set">The set.</param>
        /// <returns>The characters of the set.</returns>
        private static char[] GetPasswordString(PasswordSet set)
        {
            StringBuilder characters = new StringBuilder();
            if ((set & PasswordSet.LowerCharacters) != 0)
            {
                characters.Append(PwdCharLower);
            }

            if ((set & PasswordSet.UpperCharacter) != 0)
            {
                characters.Append(PwdCharUpper);
            }

            if ((set & PasswordSet.Numbers) != 0)
            {
                characters.Append(PwdCharNumber);
            }

            if ((set & PasswordSet.Punctuation) != 0)
            {
                characters.Append(PwdCharPunctuation);
            }

            return characters.ToString().ToCharArray();
        }

        /// <summary>
        /// Gets a uniformly drawn cryptographic random number.
        /// </summary>
        /// <param name="lBound">The least number (inclusive).</param>
        /// <param name="uBound">The greatest number (inclusive).</param>
        /// <returns>The number.</returns>
        private int GetCryptographicRandomNumber(int lBound, int uBound)
        {
            uint range = (uint)(uBound - lBound + 1);
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] bytes = new byte[4];
            uint value;
            do
            {
                rng.GetBytes(bytes);
                value = BitConverter.ToUInt32(bytes, 0);
            }
            while (value >= limit);

            return (int)(lBound + (value % range));
        }

        /// <summary>
        /// Gets a random character of the set; only a letter or digit when ExcludeSymbols is set.
        /// </summary>
        /// <returns>The character.</returns>
        private char GetRandomCharacter()
        {
            int upperBound = _pwdCharArray.Length - 1;
            if (ExcludeSymbols)
            {
                upperBound = Array.FindLastIndex(_pwdCharArray, char.IsLetterOrDigit);
            }

            return _pwdCharArray[GetCryptographicRandomNumber(0, upperBound)];
        }
    }
}
