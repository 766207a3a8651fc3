/*
 * Reports whether a string holds only ASCII characters. It converts the string to ASCII with an
 * encoder that drops unmappable characters, then compares the result with the input.
 */
using System;
using System.Globalization;
using System.Text;

namespace Agilent.DriverBase.DriverLibrary
{
    public static class ValidationHelper
    {
        public static bool  ContainsOnlyASCII(string inputString)
        {            
            // For example "café" converts to "caf", so the comparison differs and false is
            // returned.
            string convertedString = Encoding.ASCII.GetString(Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding(Encoding.ASCII.EncodingName, new EncoderReplacementFallback(string.Empty), new DecoderExceptionFallback()), Encoding.UTF8.GetBytes(inputString)));
            if (string.Compare(inputString, convertedString, false, CultureInfo.InvariantCulture) == 0)
            {
                return true;
            }
            else
            {
                return false;    
            }
           
        }
    }

}
