using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Agilent.ChemStation.RapidControl.LC1200DriverAddOn
{
	//--------------------------------------------------------------------------
	#region enums
	/// <summary>
	/// Sets and removes specified attributes of a file.
	/// </summary>
	public enum IniFileAttributes
	{
		/// <summary>
		/// These values are not System.IO.FileAttributes bit flags; SetIniFileAttribute maps each
		/// one through a switch, so adding a member also needs a case there.
		/// </summary>
		HIDDEN		=	0,
		SYSTEM		=	1,
		READONLY	=	2,
		ARCHIVE		=	3,
	}

	#endregion enums
	//--------------------------------------------------------------------------
	#region class IniFile
	/// <summary>
	/// This class provides access to Windows INI files, both
	/// Agilent specific (<i>private</i>) as well as standard (i.e. WIN.INI).
	/// </summary>
	public class IniFile
	{
		#region data members
		private string		m_sIniFileName		=	"";
		private bool		m_bIsPrivateIniFile	=	false;
		#endregion data members
		//--------------------------------------------------------------------------
		#region Native function wrappers
		#region PrivateProfileStringFunctionWrappers

		[DllImport("KERNEL32.DLL",EntryPoint="WritePrivateProfileStringA")]
		private static extern int WritePrivateProfileString(
			string sSectionName, string sKeyName, 
			string sValue, string sIniFileName);

		/// <summary>
		/// The ANSI entry points go with the default ANSI string marshalling of DllImport, so
		/// strings cross as single-byte text.
		/// </summary>
		[DllImport("KERNEL32.DLL",EntryPoint="GetPrivateProfileStringA")]
		private static extern uint GetPrivateProfileString(
			string sSectionName, string sKeyName, string sDefault,
			StringBuilder sbValue, uint uiMaxSize, string sIniFileName);

		[DllImport("KERNEL32.DLL",EntryPoint="GetPrivateProfileIntA")]
		private static extern uint GetPrivateProfileInt(
			string sSectionName, string sKeyName,
			int iDefault, string sIniFileName);

		#endregion PrivateProfileStringFunctionWrappers
		//--------------------------------------------------------------------------
		#region ProfileStringFunctionWrappers

		[DllImport("KERNEL32.DLL",EntryPoint="WriteProfileStringA")]
		private static extern int WriteProfileString(
			string sSectionName, string sKeyName, string sValue);

		/// <summary>
		/// The profile (WIN.INI) variants take no file name, so m_sIniFileName is never passed to
		/// them.
		/// </summary>
		[DllImport("KERNEL32.DLL",EntryPoint="GetProfileStringA")]
		private static extern uint GetProfileString(
			string sSectionName, string sKeyName, string sDefault, 
			StringBuilder sbValue, uint uiMaxSize);

		[DllImport("KERNEL32.DLL",EntryPoint="GetProfileIntA")]
		private static extern uint GetProfileInt(
			string sSectionName, string sKeyName, int iDefault);

		#endregion ProfileStringFunctionWrappers
		//--------------------------------------------------------------------------
		#endregion Native function wrappers
		//--------------------------------------------------------------------------
		#region Constructors

		/// <summary>
		/// Default constructor (uses WIN.INI file).
		/// </summary>
		public IniFile()
		{
			// For the WIN.INI object this path is only reported through IniFileName; reads and
			// writes go through the profile functions.
			this.m_sIniFileName = Environment.GetEnvironmentVariable("windir") +
				"\\win.ini";

			m_bIsPrivateIniFile = false;
		}


		/// <summary>
		/// Constructor for specifiing an INI file.
		/// </summary>
		/// <param name="sIniFileName">
		/// Name for (Private) INI file.
		/// </param>
		public IniFile(string sIniFileName)
		{
			m_sIniFileName	 =	sIniFileName;
			m_bIsPrivateIniFile	 =	true;
		}
		#endregion Constructors
		//--------------------------------------------------------------------------
		#region Public methods
		/// <summary>
		/// Gets name of associated INI file.
		/// </summary>
		public string IniFileName
		{
			get
			{
				return m_sIniFileName;
			}
		}


		/// <summary>
		/// Determines if object refers to a <i>private</i> or 
		/// standard (i.e. WIN.INI) INI file.
		/// </summary>
		public bool IsPrivateIniFile
		{
			get
			{
				return m_bIsPrivateIniFile;
			}
		}


		/// <summary>
		/// Sets new string value for speified section and key name.
		/// </summary>
		/// <param name="sSectionName">Name of section to get key value from.</param>
		/// <param name="sKeyName">Name of key in section to set.</param>
		/// <param name="sValue">String value to set <i>key</i> to.</param>
		public bool SetValue(string sSectionName, string sKeyName, string sValue)
		{
			bool bOK = false;

			// Each write overload and each read overload branches on this flag, so the private and
			// WIN.INI paths must stay in step.
			if (m_bIsPrivateIniFile)
			{
				if (WritePrivateProfileString(
					sSectionName, sKeyName, sValue, m_sIniFileName) != 0)
				{
					bOK = true;
				}
			}
			else
			{
				if (WriteProfileString(sSectionName, sKeyName, sValue) != 0)
				{
					bOK = true;
				}
			}
			return bOK;
		}


		/// <summary>
		/// Sets new int value for speified section and key name.
		/// </summary>
		/// <param name="sSectionName">Name of section to get key value from.</param>
		/// <param name="sKeyName">Name of key in section to set.</param>
		/// <param name="iValue">int value to set <i>key</i> to.</param>
		public bool SetValue(string sSectionName, string sKeyName, int iValue)
		{
			bool	bOK				=	false;
			string	sValue			=	iValue.ToString();

			if (m_bIsPrivateIniFile)
			{
				if (WritePrivateProfileString(
					sSectionName, sKeyName, sValue, m_sIniFileName) != 0)
				{
					bOK = true;
				}
			}
			else
			{
				if (WriteProfileString(sSectionName, sKeyName, sValue) != 0)
				{
					bOK = true;
				}
			}
			return bOK;
		}


		/// <summary>
		/// Sets new double value for speified section and key name.
		/// </summary>
		/// <param name="sSectionName">Name of section to get key value from.</param>
		/// <param name="sKeyName">Name of key in section to set.</param>
		/// <param name="dValue">double value to set <i>key</i> to.</param>
		/// <param name="bCultureNeutral">
		/// <b>true</b> if number format in the INI file should be culture neutral<br/>
		/// <b>false</b> to use local setting
		/// </param>
		public bool SetValue(string sSectionName, string sKeyName, double dValue, bool bCultureNeutral)
		{
			bool bOK = false;

			if (m_bIsPrivateIniFile)
			{
				// Writing with the invariant culture and reading back with bCultureNeutral true
				// keeps "1.5" readable on machines that use a comma as the decimal separator.
				if (bCultureNeutral)
				{
					if (WritePrivateProfileString(
						sSectionName, sKeyName, dValue.ToString(System.Globalization.CultureInfo.InvariantCulture), m_sIniFileName) != 0)
					{
						bOK = true;
					}
				}
				else
				{
					if (WritePrivateProfileString(
						sSectionName, sKeyName, dValue.ToString(), m_sIniFileName) != 0)
					{
						bOK = true;
					}
				}

			}
			else
			{
				if (bCultureNeutral)
				{
					if (WriteProfileString(sSectionName, sKeyName, dValue.ToString(System.Globalization.CultureInfo.InvariantCulture)) != 0)
					{
						bOK = true;
					}
				}
				else
				{
					if (WriteProfileString(sSectionName, sKeyName, dValue.ToString()) != 0)
					{
						bOK = true;
					}
				}
			}
			return bOK;
		}


		/// <summary>
		/// Retrieves and sets string value for speified section and key name.
		/// </summary>
		/// <param name="sSectionName">Name of section to get key value from.</param>
		/// <param name="sKeyName">Name of key in section to get value from.</param>
		/// <param name="rsValue">String value of <i>key</i> retrieved.</param>
		/// <returns><b>true</b> if value was actually changed, <b>false</b> otherwise</returns>
		public bool GetValue(string sSectionName, string sKeyName, ref string rsValue)
		{
			bool		bValueChanged	=	false;
			// Longer values come back cut to fit this buffer, and are then compared and parsed in
			// that form.
			uint		uBufferSize		=	1024;
			uint		uValueSize		=	0;
			StringBuilder	sbValue			=	new StringBuilder(Convert.ToInt32(uBufferSize));

			if (m_bIsPrivateIniFile)
			{
				// The caller's current value is passed as the default, so a missing key returns
				// that same text and the method reports no change.
				uValueSize = GetPrivateProfileString(sSectionName, sKeyName, 
					rsValue, sbValue, uBufferSize, m_sIniFileName);
			}
			else
			{
				uValueSize = GetProfileString(sSectionName, sKeyName, 
					rsValue, sbValue, uBufferSize);
			}

			// A zero length (key empty, or missing with an empty default) leaves rsValue
			// untouched.
			if (uValueSize != 0)
			{
				// Only the returned length is taken from the buffer.
				string	sValue			=	sbValue.ToString().Substring(0, MyConvert.ToInt32(uValueSize));

				if (sValue != rsValue)
				{
					rsValue = sValue;
					bValueChanged = true;
				}
			}
			return bValueChanged;
		}


		/// <summary>
		/// Retrieves and sets int value for speified section and key name.
		/// </summary>
		/// <param name="sSectionName">Name of section to get key value from.</param>
		/// <param name="sKeyName">Name of key in section to get value from.</param>
		/// <param name="riValue">int value of <i>key</i> retrieved.</param>
		/// <returns><b>true</b> if value was actually changed, <b>false</b> otherwise</returns>
		public bool GetValue(string sSectionName, string sKeyName, ref int riValue)
		{
			bool		bValueChanged	=	false;
			uint		uBufferSize		=	1024;
			uint		uValueSize		=	0;
			StringBuilder sbValue		=	new StringBuilder(Convert.ToInt32(uBufferSize));
			if (m_bIsPrivateIniFile)
			{
				// The default is the current value as text, so a missing key matches it and
				// nothing is changed.
				uValueSize = GetPrivateProfileString(sSectionName, sKeyName, 
					riValue.ToString(), sbValue, uBufferSize, m_sIniFileName);
			}
			else
			{
				uValueSize = GetProfileString(sSectionName, sKeyName, 
					riValue.ToString(), sbValue, uBufferSize);
			}
			if (uValueSize != 0)
			{
				string	sValue			=	sbValue.ToString().Substring(0, MyConvert.ToInt32(uValueSize));

				// Text that does not parse as an int is swallowed below, and riValue keeps its old
				// value.
				if (sValue != riValue.ToString())
				{
					try
					{
						riValue = MyConvert.ToInt32(sValue);
						bValueChanged = true;
					}
					catch (Exception)
					{}
				}
			}
			return bValueChanged;
		}


		/// <summary>
		/// Retrieves and sets double value for speified section and key name.
		/// </summary>
		/// <param name="sSectionName">Name of section to get key value from.</param>
		/// <param name="sKeyName">Name of key in section to get value from.</param>
		/// <param name="rdValue">double value of <i>key</i> retrieved.</param>
		/// <param name="bCultureNeutral">
		/// <b>true</b> if number format in the INI file is culture neutral<br/>
		/// <b>false</b> to look for numbers with local settings
		/// </param>
		/// <returns><b>true</b> if value was actually changed, <b>false</b> otherwise</returns>
		public bool GetValue(string sSectionName, string sKeyName, ref double rdValue, bool bCultureNeutral)
		{
			bool		bValueChanged	=	false;
			uint		uBufferSize		=	1024;
			uint		uValueSize		=	0;
			StringBuilder sbValue		=	new StringBuilder(Convert.ToInt32(uBufferSize));
			if (m_bIsPrivateIniFile)
			{
				// This default is formatted with the local culture even when bCultureNeutral is
				// true.
				uValueSize = GetPrivateProfileString(sSectionName, sKeyName, 
					rdValue.ToString(), sbValue, uBufferSize, m_sIniFileName);
			}
			else
			{
				uValueSize = GetProfileString(sSectionName, sKeyName, 
					rdValue.ToString(), sbValue, uBufferSize);
			}
			if (uValueSize != 0)
			{
				string	sValue			=	sbValue.ToString().Substring(0, MyConvert.ToInt32(uValueSize));
				double dValue = rdValue;
				string sCheckValue = "";
				try
				{
					if (bCultureNeutral)
					{
						dValue = Convert.ToDouble(sValue, System.Globalization.CultureInfo.InvariantCulture);
						sCheckValue = dValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
					}
					else
					{
						dValue = Convert.ToDouble(sValue);
						sCheckValue = dValue.ToString();
					}
				}
				catch (Exception)
				{
					return false;
				}
				// Only text that formats back identically is accepted. For example, "1.50" parses
				// to 1.5 but prints as "1.5", so the method returns false and rdValue is kept.
				if (sValue != sCheckValue)
				{
					return false;
				}
				// The return value is true only when the number itself differs, not when only its
				// text form differs.
				if (dValue != rdValue)
				{
					rdValue = dValue;
					bValueChanged = true;
				}
			}
			return bValueChanged;
		}


		/// <summary>
		/// Deletes specified value of setion/key from associated INI file.
		/// </summary>
		/// <param name="sSectionName">Name of section containing the key to erase</param>
		/// <param name="sKeyName">Name of the key to erase</param>
		/// <returns>"true" if succeeded to delte value, "false" otherwise</returns>
		public bool DeleteValue(string sSectionName, string sKeyName)
		{
			bool bOK	=	true;

			string sValue = "";

			// GetValue reports true only when the stored text differs from "". A missing or
			// already empty key therefore skips the write and still returns true.
			if(GetValue(sSectionName,sKeyName,ref sValue))
			{
				// An empty string is written, so the key stays in the file with no value.
				if (!SetValue(sSectionName,sKeyName,""))
				{
					bOK = false;
				}					
			}

			return bOK;
		}


		/// <summary>
		/// Sets an INI file attribute.
		/// </summary>
		/// <param name="attribute">Attribute to set or clear.</param>
		/// <param name="bValue">Set attribute: <b>true</b>, clear attribute: <b>false</b>.</param>
		/// <returns><b>true</b> if attribute succesfully set, <b>false</b> otherwise.</returns>
		public bool SetIniFileAttribute(IniFileAttributes attribute, bool bValue)
		{
			FileAttributes attrs;
			bool bOK;

			try
			{
				// Attributes are read, changed and written back as a set, so flags not named here
				// keep their state.
				attrs = File.GetAttributes(m_sIniFileName);
				if (bValue)
				{
					switch (attribute)
					{
						case IniFileAttributes.ARCHIVE:
                            attrs |= System.IO.FileAttributes.Archive;
							break;
						case IniFileAttributes.HIDDEN:
                            attrs |= System.IO.FileAttributes.Hidden;
							break;
						case IniFileAttributes.READONLY:
                            attrs |= System.IO.FileAttributes.ReadOnly;
							break;
						case IniFileAttributes.SYSTEM:
                            attrs |= System.IO.FileAttributes.System;
							break;
					}
				}
				else
				{
					switch (attribute)
					{
						case IniFileAttributes.ARCHIVE:
                            attrs &= ~System.IO.FileAttributes.Archive;
							break;
						case IniFileAttributes.HIDDEN:
                            attrs &= ~System.IO.FileAttributes.Hidden;
							break;
						case IniFileAttributes.READONLY:
                            attrs &= ~System.IO.FileAttributes.ReadOnly;
							break;
						case IniFileAttributes.SYSTEM:
                            attrs &= ~System.IO.FileAttributes.System;
							break;
					}
				
				}
				File.SetAttributes(m_sIniFileName, attrs);
				bOK = true;
			}
			catch(Exception)
			{
				// Any failure, including a missing file or denied access, is reported as false and
				// never thrown.
				bOK = false;
			}
			return bOK;
		}
		#endregion Public methods
	}
	#endregion class IniFile

}
