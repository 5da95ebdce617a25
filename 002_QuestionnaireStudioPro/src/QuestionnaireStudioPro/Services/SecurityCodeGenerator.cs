/*
 * Builds a random security code from a decimal number whose size follows SecurityCodeLength.
 * Random positions in its digits are then overwritten with characters whose codes fall in the
 * configured Utf range. Every draw uses the cryptographic random generator.
 */
using Microsoft.Extensions.Options;
using System;
using System.Security.Cryptography;

namespace QuestionnaireStudioPro.Services
{
    public class SecurityCodeGeneratorOptions
    {
        public double SecurityCodeLength;
        public int CharsCount;
        public int UtfCharsStart;
        public int UtfCharsEnd;
    }
    public class SecurityCodeGenerator
    {
        private readonly SecurityCodeGeneratorOptions _options;
        public SecurityCodeGenerator(IOptions<SecurityCodeGeneratorOptions> _options)
        {
            this._options = _options.Value;
        }
        public string Generate()
        {
            var start = (int)Math.Pow(10, _options.SecurityCodeLength - 1) - 1;
            var end = (int)Math.Pow(10, _options.SecurityCodeLength) - 1;

            char[] value = RandomNumberGenerator.GetInt32( start, end).ToString().ToCharArray();

            // GetInt32 yields 0 to CharsCount-1 and the loop runs count+1 times, so one to
            // CharsCount replacements happen and CharsCount must be positive; positions may
            // repeat, so fewer characters can change.
            int count = RandomNumberGenerator.GetInt32(_options.CharsCount);
            for (int i = 0; i <= count; i++)
            {
                int position = RandomNumberGenerator.GetInt32(value.Length);
                int symbol = RandomNumberGenerator.GetInt32(_options.UtfCharsStart, _options.UtfCharsEnd);
                value[position] = (char)symbol;
            }
            return new string(value);
        }
    }
}
