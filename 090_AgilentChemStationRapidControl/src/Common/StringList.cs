using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.RapidControl.Common
{
   /// <summary>
   /// Implementation of a list of strings
   /// </summary>
   public class StringList : List<String>
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public StringList() 
      {
      }

      /// <summary>
      /// Construct a list of delimited string
      /// </summary>
      /// <param name="delimittedText">Text containing a list of values which are seperated by a chararcter</param>
      /// <param name="separator">Seperator char</param>
      public StringList(String delimittedText, Char separator)
      {
         // A null or empty input leaves the list empty instead of holding one empty entry.
         if (String.IsNullOrEmpty(delimittedText)) return;

         // Split keeps empty fields, so "a,,b" gives three entries with an empty middle one, and a
         // trailing separator adds an empty last entry.
         AddRange(delimittedText.Split(separator));
      }

      /// <summary>
      /// Construct a list from a delimitted string 
      /// </summary>
      /// <param name="delimittedText">Text containing a values which are seperated by a chararcter</param>
      /// <param name="separator">Separator char</param>
      /// <returns>A list of strings</returns>
      public static StringList FromString(String delimittedText, Char separator)
      {
         return new StringList(delimittedText, separator);
      }

      /// <summary>
      /// Translate the list to a delimitted text.
      /// </summary>
      /// <param name="separator">Separator char to use to delimit list of stings.</param>
      /// <returns>List of stings seperated by spearator char.</returns>
      public String ToString(Char separator)
      {
         // An empty list gives an empty string, so a round trip through the constructor yields an
         // empty list again.
         return string.Join(separator.ToString(), this.ToArray());
      }
   }
}
