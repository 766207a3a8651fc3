/*
 * Reads keys from ini files in managed code, in the manner of the Windows profile API, and uses
 * that reader to pull instrument data out of chemstation.ini. GetPrivateProfileString is the one
 * reader: GetChemPath, GetProductLicense and ReadLCInstruments each call it with section PCS or
 * PCS,<number> and a sized StringBuilder whose capacity caps the returned text. ReadLCInstruments
 * takes the comma-separated instrument numbers from [PCS] Instruments, reads three keys per number
 * and fills an Instruments object with one entry per number. No state is kept between calls; each
 * call that finds the file reads it again from the start.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ConfigAssistant
{
   public class ChemIniWrapper
   {
      /// <summary>
      /// Unlike the reader below, writing goes straight to the native Windows function through
      /// P/Invoke, with Unicode strings.
      /// </summary>
      [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
      public static extern bool WritePrivateProfileString(string lpAppName, 
         string lpKeyName, string lpString, string lpFileName);

      /// <summary>
      /// Reads one key of an ini file as kernel32's GetPrivateProfileString does (Mono has none): a
      /// file name without a full path is looked up in the Windows folder (%windir%, else the program's
      /// folder), sections and keys match in any case, a missing key gives lpDefault.
      /// </summary>
      public static uint GetPrivateProfileString(string lpAppName, 
         string lpKeyName, string lpDefault, 
         StringBuilder lpReturnedString, uint nSize, string lpFileName)
      {
         // A null default becomes an empty string, so the result is never null.
         string value = lpDefault ?? "";
         // Backslashes become the platform's separator so Windows-style names also resolve
         // elsewhere. A bare name is joined to %windir% or, without it, the program folder; for
         // example, "chemstation.ini" with windir "C:\Windows" gives "C:\Windows\chemstation.ini".
         string file = lpFileName.Replace('\\', Path.DirectorySeparatorChar);
         if (!Path.IsPathRooted(file))
            file = Path.Combine(Environment.GetEnvironmentVariable("windir") ?? AppDomain.CurrentDomain.BaseDirectory, file);
         // A missing file is not an error; the default is returned.
         if (File.Exists(file))
         {
            // inSection tells whether the most recent header matched; keys above the first header
            // never match.
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(file, Encoding.Default))
            {
               string line = raw.Trim();
               // A header such as "[PCS,1]" loses its closing bracket, then its opening one, then
               // spaces, leaving "PCS,1" to compare with lpAppName.
               if (line.StartsWith("["))
                  inSection = String.Equals(line.TrimEnd(']').Substring(1).Trim(), lpAppName, StringComparison.OrdinalIgnoreCase);
               else if (inSection && line.IndexOf('=') > 0 &&
                  String.Equals(line.Substring(0, line.IndexOf('=')).Trim(), lpKeyName, StringComparison.OrdinalIgnoreCase))
               {
                  // Everything after the first '=' is the value, so "A=b=c" gives "b=c".
                  value = line.Substring(line.IndexOf('=') + 1).Trim();
                  // One pair of matching outer quotes, double or single, is removed: "\"abc\""
                  // becomes "abc". A lone quote, or mismatched quotes, stays as it is.
                  if (value.Length > 1 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                     value = value.Substring(1, value.Length - 2);
                  // The first matching key wins; later duplicates are never read.
                  break;
               }
            }
         }
         // The text is cut to nSize-1 characters, leaving room as the native API does for a
         // terminator: a capacity of 100 gives at most 99 characters. nSize 0 means no cut.
         if (nSize > 0 && value.Length > nSize - 1)
            value = value.Substring(0, (int)nSize - 1);
         // The buffer is emptied first, so callers can reuse one StringBuilder across reads
         // without old text remaining.
         lpReturnedString.Length = 0;
         lpReturnedString.Append(value);
         // The returned count is the length after any cut.
         return (uint)value.Length;
      }

      /// <summary>
      /// ReadLCInstruments is an instance method, so an instance is needed only to call it.
      /// </summary>
      public ChemIniWrapper()
      {
      }

      /// <summary>
      /// Returns the [PCS] Path value, up to 299 characters, or an empty string when the key or
      /// file is missing.
      /// </summary>
      public static string GetChemPath()
      {
         StringBuilder strpath = new StringBuilder(300); 
         GetPrivateProfileString("PCS", 
            "Path",
            "", strpath, (uint)strpath.Capacity, 
            "chemstation.ini");   

         return strpath.ToString();
      }

      /// <summary>
      /// Builds one entry per instrument number listed in [PCS] Instruments; an empty or missing
      /// list gives an Instruments object with no entries.
      /// </summary>
      public Instruments ReadLCInstruments() 
      {
         Instruments instruments;
         StringBuilder strtmp = new StringBuilder(100); 
         instruments = new Instruments();
         GetPrivateProfileString(
            "PCS", 
            "Instruments",
            "", strtmp, (uint)strtmp.Capacity, 
            "chemstation.ini");  
         
         if (strtmp.Length > 0) 
         {
            string str = strtmp.ToString();
            // For example, "1,2" yields sections "PCS,1" and "PCS,2".
            string[] instNums = str.Split(new Char[] {','});
            if (instNums.Length > 0)
            {
               StringBuilder strInstNum = new StringBuilder(100);
               StringBuilder strProductNum = new StringBuilder(200);
               StringBuilder strProductLicense = new StringBuilder(100);
               bool bvalidInst = false;

               string substr = NLS_Resource.IDS_INSTRUMENT;
               for (int i = 0; i < instNums.GetLength(0); i++)
               {
                  bvalidInst = false;
                  // The display prefix is the localized instrument label, the number and ": ", and
                  // each entry's name is built from it.
                  string instDisp = substr + instNums[i] + ": ";
                  // The three builders are reused for every instrument; the reader clears them
                  // first, so a missing key gives empty text rather than the previous instrument's
                  // value.
                  GetPrivateProfileString(
                     "PCS," + instNums[i], 
                     "ProductNumbers",
                     "", strProductNum, (uint)strProductNum.Capacity, 
                     "chemstation.ini");        
                  GetPrivateProfileString("PCS," + instNums[i], 
                     "InstType",
                     "", strInstNum, (uint)strInstNum.Capacity, 
                     "chemstation.ini");        
                  GetPrivateProfileString("PCS," + instNums[i], 
                     "_PRODUCT$",
                     "", strProductLicense, (uint)strProductLicense.Capacity, 
                     "chemstation.ini");        
               
               
                  //determine if the instrument is valid
                  string strproductnum = strProductNum.ToString();
                  // Contains is a substring test, so any of the six listed numbers anywhere in the
                  // ProductNumbers text qualifies.
                  if ((strproductnum.Contains("2710")) || (strproductnum.Contains("2712")) ||
                      (strproductnum.Contains("2715")) || (strproductnum.Contains("2170")) ||
                      (strproductnum.Contains("2171")) || (strproductnum.Contains("2175"))) 
                  { 
                     // With an empty InstType the instrument falls through to the fallback entry
                     // below.
                     if (strInstNum.Length > 0) 
                     {
                        string[] productvals =
                            strProductLicense.ToString().Split(new Char[] {'-'});
                        string strname;
                        // _PRODUCT$ must split on '-' into at least three parts; the second part
                        // picks the name. For example, "a-LC-b" gives "LC".
                        if (productvals.Length > 2)
                        {
                           bvalidInst = true;
                           string productVal = productvals[1]; 
                           // Only LC, LC3D, LCMS, CE and CEMS count as valid; any other second
                           // part gets the invalid name and stays invalid.
                           switch (productVal) {
                              case "LC":
                                    strname = NLS_Resource.IDS_LC_CHEMSTATION;
                                    break;
                              case "LC3D":
                                    strname = NLS_Resource.IDS_LC3D_CHEMSTATION;
                                    break;
                              case "LCMS":
                                    strname = NLS_Resource.IDS_LCMS_CHEMSTATION;
                                    break;
                              case "CE":
                                    strname = NLS_Resource.IDS_CE_CHEMSTATION;
                                    break;
                              case "CEMS":
                                    strname = NLS_Resource.IDS_CEMS_CHEMSTATION;
                                    break;
                              default:
                                    strname = NLS_Resource.IDS_INVALID_CHEMSTATION;
                                    bvalidInst = false;
                                    break;
                           }//end 'switch'
                        }
                        else
                        {
                           strname = strname = NLS_Resource.IDS_INVALID_CHEMSTATION;
                           bvalidInst = false;
                        }
                        string strInstType = instDisp + strname;
                        // All three lists get one value each here, so index i refers to the same
                        // instrument in InstNum, Name and Valid.
                        instruments.InstNum.Add(instNums[i]);
                        instruments.Name.Add(strInstType);
                        instruments.Valid.Add(bvalidInst);
                        if (bvalidInst)
                           instruments.NumValidInst++;
                        // From here on the flag means "entry already added", so the fallback block
                        // below does not add a second entry for this number.
                        bvalidInst = true;
                     }//end 'if'
                  }//end 'if'
                  // Fallback: every number not handled above still gets one invalid entry, which
                  // keeps the three lists aligned.
                  if (!bvalidInst) 
                  {
                     instruments.InstNum.Add(instNums[i]);
                     instruments.Name.Add(instDisp + NLS_Resource.IDS_NOLC_INSTRUMENT);
                     instruments.Valid.Add(false);
                  }//end 'if'            
             }//end 'for' 
            }//end 'if'      
         }//end 'if'

         return instruments;
      }

      /// <summary>
      /// Returns the _PRODUCT$ value of section "PCS,"+I, up to 199 characters, or an empty string
      /// when the key or file is missing.
      /// </summary>
      public static string GetProductLicense(string I) 
      {
         StringBuilder strprodlicense = new StringBuilder(200);
         GetPrivateProfileString("PCS," + I, 
            "_PRODUCT$",
            "", strprodlicense, (uint)strprodlicense.Capacity, 
            "chemstation.ini");     

         return strprodlicense.ToString();
      }
   }
}
