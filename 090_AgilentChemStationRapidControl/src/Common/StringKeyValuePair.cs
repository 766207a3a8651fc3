using System;
using System.Globalization;

namespace Agilent.ChemStation.RapidControl.Common
{
   /// <summary>
   /// Implementation of a KeyValuePair with one key and a string value derived from the value.
   /// This is used to pass a key and a string to the log function.
   /// </summary>
   public class StringKeyValuePair
   {
      #region Fields
      // Identifier
      private string m_Key = String.Empty;
      // Value
      private string m_Value = String.Empty;
      #endregion

      #region Constructor

      /// <summary>
      /// Constructs the <see cref="T:StringKeyValuePair"/> class with a specific key and a specific string.
      /// </summary>
      /// <param name="Key">The key.</param>
      /// <param name="Value">The value string.</param>
      public StringKeyValuePair(string Key, string Value)
      {
         m_Key = Key;
         m_Value = Value;
      }

      /// <summary>
      /// Constructs the <see cref="T:StringKeyValuePair"/> class with a specific key and a specific value.
      /// The value is converted to a string with InvariantCulture.
      /// </summary>
      /// <param name="Key">The key.</param>
      /// <param name="Value">The value.</param>
      public StringKeyValuePair(string Key, long Value)
      {
         m_Key = Key;
         // InvariantCulture keeps the text the same on every machine, whatever the regional
         // settings.
         m_Value = Value.ToString(CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// Constructs the <see cref="T:StringKeyValuePair"/> class with a specific key and a specific value.
      /// The value is converted to a string with InvariantCulture.
      /// </summary>
      /// <param name="Key">The key.</param>
      /// <param name="Value">The value.</param>
      public StringKeyValuePair(string Key, double Value)
      {
         m_Key = Key;
         // A double such as 0.5 always becomes "0.5", never "0,5", so the logged value can be
         // parsed back.
         m_Value = Value.ToString(CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// Constructs the <see cref="T:StringKeyValuePair"/> class with a specific key and a specific value.
      /// The value is converted to a string with InvariantCulture.
      /// </summary>
      /// <param name="Key">The key.</param>
      /// <param name="Value">The value.</param>
      public StringKeyValuePair(string Key, int Value)
      {
         m_Key = Key;
         m_Value = Value.ToString(CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// Constructs the <see cref="T:StringKeyValuePair"/> class from a string which is
      /// delimitted with '='.
      /// </summary>
      /// <param name="KeyValuePair">The key=value.</param>
      public StringKeyValuePair(string KeyValuePair)
      {
         // A text without exactly one '=' gives an empty key and an empty value rather than an
         // exception.
         Split(KeyValuePair);
      }

      #endregion

      #region Eigenschaften
      
      /// <summary>
      /// Gets or sets the key.
      /// </summary>
      /// <value>The key.</value>
      public string Key
      {
         get { return m_Key; }
         set { m_Key = value; }
       }

      /// <summary>
      /// Gets or sets the value.
      /// </summary>
      /// <value>The value.</value>
      public string Value
      {
         get { return m_Value; }
         set { m_Value = value; }
      } 
      #endregion

      #region public Methods

      /// <summary>
      /// Returns this object as a delimitted string.
      /// </summary>
      /// <returns>The &lt;key&gt;=&lt;value&gt; string.</returns>
      public override string ToString()
      {
         // The result is "key=value"; a key or value that itself contains '=' cannot be read back
         // by the string constructor.
         return String.Join("=", new string[]{m_Key, m_Value});
      } 
      #endregion

      #region private Methods

      /// <summary>
      /// Splits the specified key value pair.
      /// </summary>
      /// <param name="KeyValuePair">The key=value.</param>
      private void Split(string KeyValuePair)
      {
         m_Key = String.Empty;
         m_Value = String.Empty;
         if (!String.IsNullOrEmpty(KeyValuePair))
         {
            // "a=b=c" splits into three parts and is rejected, so a value containing '=' is lost.
            string[] csds = KeyValuePair.Split('=');
            // Only a single '=' is accepted; "a=" gives key "a" with an empty value, and "=b"
            // gives an empty key.
            if (csds.Length == 2)
            {
               m_Key = csds[0];
               m_Value = csds[1];
            }
         }
      } 
      #endregion
  }
}
