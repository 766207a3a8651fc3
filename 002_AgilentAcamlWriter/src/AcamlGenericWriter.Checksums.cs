/*
 * Reads and writes the log-file checksum that ties a result's ACAML file to its run log, and looks
 * up a few other values in such files. CalcChecksum hashes the log's text. UpdateChecksumExt
 * stores the hash and the character count as the first two complex custom fields of the first
 * injection, and GetComplexCustomField reads them back from those two positions. UpdateChecksum
 * finds the result file and its log in a folder and chains these two steps. VerifyChecksum and
 * CheckOneFile recompute the hash over the stored number of characters and report any difference.
 * The method helpers build .macaml names and compare methods by name and last-modified time.
 */
using System;
using System.Linq;
using System.Text;
using LiquidTechnologies.Runtime.Net35;
using Agilent.Acaml13.Databinding;
using Agilent.Acaml13.Databinding.Enumerations;
using System.Runtime.InteropServices;

namespace Agilent.AcamlWriter
{
  // We should never create MACAML-file from outside; the responsibility of this class is to write sample*.acaml
  // and sequence*.acam_ files.
  public partial class AcamlGenericWriter : IAcamlGenericWriter
  {

    /// <summary>
    /// Builds the .macaml name from method.Name without its folder or extension. With uniquename it
    /// appends the UTC last-modified time, or the current UTC time when the method has no valid
    /// date, formatted with the thread's culture. The milliseconds follow as three digits only when
    /// they are not zero: Iso.M modified 7 ms past a second becomes Iso_&lt;time&gt;_007.macaml,
    /// and one modified on a whole second becomes Iso_&lt;time&gt;.macaml.
    /// </summary>
    private static string CreateMethodConfigurationFileName(MethodType method, bool uniquename)
    {
      string filename = System.IO.Path.GetFileNameWithoutExtension(method.Name);
      if (uniquename)
      {
        DateTime lastmodified = DateTime.Now.ToUniversalTime();
        if (method.Info.IsValidLastModifiedDate)
        {
          lastmodified = method.Info.LastModifiedDate.AsUtcDateTime;
        }
        filename = filename + "_" + lastmodified.ToString("yyyy-MM-dd_HH-mm-ss", System.Threading.Thread.CurrentThread.CurrentCulture);
        if (lastmodified.Millisecond != 0)
        {
          filename = filename + "_" + lastmodified.Millisecond.ToString("D3", System.Globalization.CultureInfo.InvariantCulture);
        }
      }
      filename += ".macaml";
      return filename;
    }

    /// <summary>
    /// Result of MethodTypeEquals; the middle value separates the same name with other times from a
    /// different name.
    /// </summary>
    private enum MethodComparisonResult { Equal, EqualNameDifferentTime, Different };

    /// <summary>
    /// Names are compared ordinally, so case counts. Equal needs both dates to be invalid, or both
    /// valid and the same UTC instant through ConvertToAcaml.DateTimeEquals. One valid and one
    /// invalid date, or two different instants, give EqualNameDifferentTime.
    /// </summary>
    private static MethodComparisonResult MethodTypeEquals(MethodType method1, MethodType method2)
    {
      if (method1.Name.Equals(method2.Name, StringComparison.Ordinal))
      {
        if ((method1.Info.IsValidLastModifiedDate == method2.Info.IsValidLastModifiedDate) &&
            ((method1.Info.IsValidLastModifiedDate == false) || (method1.Info.IsValidLastModifiedDate && ConvertToAcaml.DateTimeEquals(method1.Info.LastModifiedDate, method2.Info.LastModifiedDate))))
        {
          return MethodComparisonResult.Equal;
        }
        return MethodComparisonResult.EqualNameDifferentTime;
      }
      return MethodComparisonResult.Different;
    }

    /// <summary>
    /// Unlike MethodTypeEquals, a method without a valid last-modified date matches any
    /// lastModified once the names agree. A valid date is read through AsDateTime and compared with
    /// DateTime.Equals, which compares ticks and ignores Kind.
    /// </summary>
    private static bool MethodEquals(MethodType method1, string name, DateTime lastModified)
    {
      if (method1.Name.Equals(name, StringComparison.Ordinal))
      {
        if ((method1.Info.IsValidLastModifiedDate == false) ||
            (method1.Info.IsValidLastModifiedDate && method1.Info.LastModifiedDate.AsDateTime.Equals(lastModified)))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Returns "injector|order" as invariant text. The injector is 2 when the first acquisition
    /// parameters name the rear injector and 1 otherwise; the order is the OrderNo of the first
    /// data-analysis parameters, so a rear injection with order 3 gives "2|3". Each value falls
    /// back to 1 on its own when reading it throws, and any failure to open or parse the file gives
    /// "1|1"; errors are logged and never thrown.
    /// </summary>
    [ComVisible(false)]
    public static string GetInjectorType(string fileName)
    {
      try
      {
        using (AcamlFileStreamProxy proxy = new AcamlFileStreamProxy(fileName, false, false))
        {
          var acaml = new Agilent.Acaml13.Databinding.ACAML();
          acaml.FromXmlStream(proxy.Stream);

          int injector = 1;              // default injector: front
          try
          {
            // A missing parameter list or element throws here and leaves the front default in
            // place.
            InjectorPositionEnum injtype = acaml.Doc.Content.SampleParams.AcqParams[0].InjectorPosition;
            if (injtype == InjectorPositionEnum.Rear)
            {
              injector = 2;
            }
          }
          catch (Exception ex)
          {
            Logging.LogError(ex);
          }

          int orderno = 1;              // default orderno: 1
          try
          {
            orderno = (int)acaml.Doc.Content.SampleParams.DAParams[0].OrderNo;
          }
          catch (Exception ex)
          {
            Logging.LogError(ex);
          }

          return injector.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + orderno.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
      }
      catch(Exception ex)
      {
        Logging.LogError(ex);
        return "1|1";
      }
    }

    // ARCOS-7142: evaluate the LogFileCheckSum-value if stored in the result-file
    [ComVisible(false)]
    public static byte[] GetLogFileChecksum(string fileName)
    {
      // An absent field, a missing file or a read error all come back as empty text and give null.
      // Text that is not valid Base64 makes Convert.FromBase64String throw FormatException to the
      // caller.
      string logcheck = GetComplexCustomField(fileName, "LogFileCheckSum");

      if (!String.IsNullOrEmpty(logcheck))
      {
        return Convert.FromBase64String(logcheck);
      }
      return null;
    }

    // This method extracts the LogFileLength-custom-field from an ACAML file (if present).
    [ComVisible(false)]
    public static int GetLogFileLength(string fileName)
    {
      // A missing field gives 0; a value that is not an invariant integer makes Convert.ToInt32
      // throw.
      string loglength = GetComplexCustomField(fileName, "LogFileLength");

      if (!String.IsNullOrEmpty(loglength))
      {
        return Convert.ToInt32(loglength, System.Globalization.CultureInfo.InvariantCulture);
      }
      return 0;
    }

    /// <summary>
    /// Returns the field's text only when it is one of the first two complex custom fields of the
    /// first injection, the positions UpdateChecksumExt writes. Otherwise it returns an empty
    /// string, as it also does when the file does not exist or reading fails (the error is logged).
    /// The name match is ordinal and case-sensitive.
    /// </summary>
    [ComVisible(false)]
    public static string GetComplexCustomField(string fileName, string fieldName)
    {
      if (System.IO.File.Exists(fileName))
      {
        try
        {
          using (AcamlFileStreamProxy proxy = new AcamlFileStreamProxy(fileName, true, true))
          {
            var acaml = new Agilent.Acaml13.Databinding.ACAML();
            acaml.FromXmlStream(proxy.Stream);
            if ((acaml.Doc.Content.Injections.MeasData != null) && (acaml.Doc.Content.Injections.MeasData.Count > 0))
            {
              //merken wir uns gleich die erste Injektion
              for (int i = 0; i < 2; i++)    // browse complex custom fields of any read-injection
              {
                // The index test keeps a list with fewer than two fields from being read past its
                // end.
                if ((acaml.Doc.Content.Injections.MeasData != null) &&
                   (acaml.Doc.Content.Injections.MeasData.Count > 0) &&
                   (acaml.Doc.Content.Injections.MeasData[0].ComplexCustomFields != null) &&
                   (i < acaml.Doc.Content.Injections.MeasData[0].ComplexCustomFields.CustomFields.Count))
                {
                  string name = acaml.Doc.Content.Injections.MeasData[0].ComplexCustomFields.CustomFields[i].Name;
                  if (name.Equals(fieldName, StringComparison.Ordinal))
                  {
                    return acaml.Doc.Content.Injections.MeasData[0].ComplexCustomFields.CustomFields[i].Value.Text;
                  }
                }
              }
            }
          }
        }
        catch (Exception ex)
        {
          Logging.LogError(ex);
        }
      }
      return string.Empty;
    }

    /// <summary>
    /// Parses the file and gives the first injection a complex custom fields list if it has none.
    /// It then puts the Base64 checksum at position 0 and the invariant decimal length at position
    /// 1, and saves the document back over fileName through a temporary stream. Nothing changes
    /// when there is no injection. A null checksum makes Convert.ToBase64String throw; errors while
    /// parsing reach the caller, while errors while saving are only logged.
    /// </summary>
    [ComVisible(false)]
    public static void UpdateChecksumExt(string fileName, byte[] checksum, int logFileLength)
    {
      using (AcamlFileStreamProxy proxy = new AcamlFileStreamProxy(fileName, true, true))
      {
        var acaml = new Agilent.Acaml13.Databinding.ACAML();
        acaml.FromXmlStream(proxy.Stream);

        var customFields = new Agilent.Acaml13.Databinding.ComplexCustomFieldsType();

        if (acaml.Doc.Content.Injections != null && acaml.Doc.Content.Injections.MeasData.Count > 0)
        {
          if (acaml.Doc.Content.Injections.MeasData[0].ComplexCustomFields == null)
          {
            acaml.Doc.Content.Injections.MeasData[0].ComplexCustomFields = customFields;
          }
          var customCheck = new Agilent.Acaml13.Databinding.CustomFieldType();
          customCheck.Name = "LogFileCheckSum";
          var value = new Agilent.Acaml13.Databinding.CustomFieldValueType();
          value.Type = DataTypeEnum.String;
          value.Text = System.Convert.ToBase64String(checksum);
          customCheck.Value = value;
          // The checksum goes in first so that position 1 exists when the length is inserted.
          SetLogCustomField(acaml.Doc.Content.Injections.MeasData[0].ComplexCustomFields, 0, customCheck);

          customCheck = new Agilent.Acaml13.Databinding.CustomFieldType();
          customCheck.Name = "LogFileLength";
          value = new Agilent.Acaml13.Databinding.CustomFieldValueType();
          value.Type = DataTypeEnum.String;
          value.Text = System.Convert.ToString(logFileLength, System.Globalization.CultureInfo.InvariantCulture);
          customCheck.Value = value;
          SetLogCustomField(acaml.Doc.Content.Injections.MeasData[0].ComplexCustomFields, 1, customCheck);

          try
          {
            using (AcamlFileStreamProxy temp = new AcamlFileStreamProxy())
            {
              // Needed by C++/CLI-users
              ACAMLExtensions.ToXmlStream(acaml,temp.Stream);
              Agilent.Acaml13.Utilities.AcamlFile.Save(temp.Stream, fileName, true, true, true);
            }
          }
          catch (Exception ex)
          {
            Logging.LogError(ex);
          }

        }
      }
    }

    // The log fields are read from the start of the list, so they are placed there and replace older entries of the same name.
    private static void SetLogCustomField(ComplexCustomFieldsType fields, int position, CustomFieldType field)
    {
      // Walks backwards so that RemoveAt does not shift entries not yet visited, and removes every
      // entry of that name. Starting from [A, LogFileLength, B], the checksum call removes nothing
      // and gives [LogFileCheckSum, A, LogFileLength, B]. The length call then removes index 2 and
      // inserts at 1, giving [LogFileCheckSum, LogFileLength, A, B].
      for (int i = fields.CustomFields.Count - 1; i >= 0; i--)
      {
        if (field.Name.Equals(fields.CustomFields[i].Name, StringComparison.Ordinal))
        {
          fields.CustomFields.RemoveAt(i);
        }
      }
      fields.CustomFields.Insert(position, field);
    }

    // For the complete result-dataset (if enabled) we calculate a checksum will be calculated, which can be verified in Certification mode
    [ComVisible(false)]
    public static void CalcChecksum(string logFile, ref byte[] logFileChecksum, ref int logFileLength)
    {
      // The outputs are reset first, so a missing log leaves a null checksum and a length of 0.
      logFileChecksum = null;
      logFileLength = 0;

      if (System.IO.File.Exists(logFile))
      {
        // The text is hashed as UTF-16 (Encoding.Unicode) with SHA-1, and the length counts UTF-16
        // characters, not bytes: a log reading abc hashes 6 bytes and stores 3. CheckOneFile must
        // use the same encoding and count.
        string logtext = System.IO.File.ReadAllText(logFile);
        byte[] bytes = System.Text.Encoding.Unicode.GetBytes(logtext);
        var alg = new System.Security.Cryptography.SHA1Managed();
        logFileChecksum = alg.ComputeHash(bytes);
        logFileLength = logtext.Length;
      }
    }

    /// <summary>
    /// This function updates the checksum for the log-file in the given
    /// result-file, if a log-file is present.
    /// </summary>
    [ComVisible(false)]
    public static void UpdateChecksum(string dataDir)
    {
      // Acqusition
      string filename = SampleAcaml;
      // Searches only dataDir itself for SampleAcaml and, only when none is found, for
      // SequenceAcam_; filename keeps the pattern of the kind that was found.
      string[] filesAcaml = System.IO.Directory.GetFiles(dataDir, SampleAcaml, System.IO.SearchOption.TopDirectoryOnly);
      if (filesAcaml.Length == 0)
      {
        filesAcaml = System.IO.Directory.GetFiles(dataDir, SequenceAcam_, System.IO.SearchOption.TopDirectoryOnly);
        filename = SequenceAcam_;
      }

      if (filesAcaml.Length > 0)
      {
        // Only the first match is used. Its folder gives both the log path (the folder followed by
        // RunLog) and the result file (the folder, a backslash and the pattern itself). The
        // checksum is written only when both files exist, so a folder without a log is left
        // untouched.
        System.IO.DirectoryInfo info = System.IO.Directory.GetParent(filesAcaml[0]);   // resultname
        string filenameLog = info.FullName + RunLog;
        filename = info.FullName + @"\" + filename;

        if (System.IO.File.Exists(filenameLog) && System.IO.File.Exists(filename))
        {
          byte[] logChecksum = null;
          int loglength = 0;
          CalcChecksum(filenameLog, ref logChecksum, ref loglength);
          UpdateChecksumExt(filename, logChecksum, loglength);
        }
      }
    }

    /// <summary>
    /// This function returns true if for any result-file in the given path
    /// the checksum stored in the file no longer matches its log-file.
    /// </summary>
    [ComVisible(false)]
    public static bool VerifyChecksum(string dataDir)
    {
      // when the datadir is a resultname, the acaml is usually there; if not ...
      var filesAcaml = System.IO.Directory.GetFiles(dataDir, SampleAcaml, System.IO.SearchOption.TopDirectoryOnly);
      if (filesAcaml.Length == 0)
      {
        // Sequence files are searched in all subdirectories, unlike in UpdateChecksum, which stays
        // in the top folder.
        filesAcaml = System.IO.Directory.GetFiles(dataDir, SequenceAcam_, System.IO.SearchOption.AllDirectories);
      }

      bool retVal = false;
      if (filesAcaml.Length > 0)
      {
        // Result files without a log beside them are skipped. The result is false when nothing was
        // found or when every checked file matches.
        foreach (var autoAcamlFile in filesAcaml)
        {
          System.IO.DirectoryInfo info = System.IO.Directory.GetParent(autoAcamlFile);
          string filenameLog = info.FullName + RunLog;
          if (System.IO.File.Exists(filenameLog))
          {
              // The || short-circuits: once one file differs, CheckOneFile is not called for the
              // remaining files.
              retVal = retVal || CheckOneFile(autoAcamlFile, filenameLog);
          }
        }
      }
      return retVal;
    }

    /// <summary>
    /// Returns true when the log no longer matches: its text is shorter than the stored length, or
    /// the SHA-1 of its first loglength UTF-16 characters differs from the stored hash. A log that
    /// only grew after the checksum was written still matches; with a stored length of 1000 and a
    /// 1200-character log, the first 1000 characters are hashed. A file without a stored checksum
    /// counts as unchanged, and one with a checksum but no length field is compared against the
    /// hash of empty text.
    /// </summary>
    static bool CheckOneFile(string acamlfile, string logfile)
    {
      // read hash form acaml result file
      byte[] logFileChecksum = GetLogFileChecksum(acamlfile);
      int loglength = GetLogFileLength(acamlfile);

      if (logFileChecksum != null)
      {
          // calculate hash from log file part (same number of characters as stored total length)        
          string logtext = System.IO.File.ReadAllText(logfile);
          if (logtext.Length >= loglength)
          {
              logtext = logtext.Substring(0, loglength);
              byte[] bytes = System.Text.Encoding.Unicode.GetBytes(logtext);
              var alg = new System.Security.Cryptography.SHA1Managed();
              byte[] currentHash = alg.ComputeHash(bytes);

              // compare both hashes
              return Compare(currentHash, logFileChecksum);   // different -> true
          }
          else
          {
              // log is shorter than the stored length; probably it has been cleaned.
              return true;
          }
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Returns true when the arrays differ in length or in any byte and false when they are equal,
    /// which is the opposite sense of an equality test.
    /// </summary>
    private static bool Compare(byte[] vector1, byte[] vector2)
    {
      if (vector1.Length != vector2.Length)
      {
        return true;
      }

      for (int i = 0; i < vector1.Length; i++)
      {
        if (vector1[i] != vector2[i])
        {
          return true;
        }
      }
      return false;
    }
  }
}
