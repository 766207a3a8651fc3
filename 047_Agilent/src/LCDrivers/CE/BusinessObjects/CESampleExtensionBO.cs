using System;
using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects.Properties;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.ApplicationCustomization;


namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Describes and validates the per-injection extra values for this device: stop time, voltage
    /// and the assignment of user vials User1 to User10.
    /// </summary>
    public class CESampleExtensionBO
    {
        private List<SampleExtensionDescriptor> m_ExtensionList = new List<SampleExtensionDescriptor>();
        public List<SampleExtensionDescriptor> ExtensionList
        {
            get { return m_ExtensionList; }
        }

        public CESampleExtensionBO()
        {
            // With sample extensions unsupported the list stays empty, so callers see no extension
            // parameters at all.
            if (ApplicationCustomization.ApplicationCustomization.Settings.SampleExtensionsSupported)
            {
                //
                //	Add a SampleExtensionDescriptorDouble element to the ExtensionList for each sample extension
                //	parameter that has a real (non-integer) value. This examples adds StopTime and Voltage.
                //
                ExtensionList.Add(new SampleExtensionDescriptorDouble("Stoptime", CEConfigResources.String_SampleExtension_StopTime, true, 0.1, 99999, 0.1, 1));
                // Voltage may be negative, down to -30, which allows reversed polarity; both
                // double extensions step by 0.1 and show one decimal place.
                ExtensionList.Add(new SampleExtensionDescriptorDouble("Voltage", CEConfigResources.String_SampleExtension_Voltage, true, -30, 30, 0.1, 1));

                //
                //	Add a SampleExtensionDescriptorInt element to the ExtensionList for each sample extension
                //	parameter that has an integer value. This examples adds User1 ... User10.
                //
                ExtensionList.Add(new SampleExtensionDescriptorInt("User1", CEConfigResources.String_SampleExtension_UserVial01, true, 1, 48, 1));
                // Each user vial takes a position from 1 to 48, the same range that
                // ValidateLocation in CEConfigBO accepts.
                ExtensionList.Add(new SampleExtensionDescriptorInt("User2", CEConfigResources.String_SampleExtension_UserVial02, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User3", CEConfigResources.String_SampleExtension_UserVial03, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User4", CEConfigResources.String_SampleExtension_UserVial04, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User5", CEConfigResources.String_SampleExtension_UserVial05, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User6", CEConfigResources.String_SampleExtension_UserVial06, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User7", CEConfigResources.String_SampleExtension_UserVial07, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User8", CEConfigResources.String_SampleExtension_UserVial08, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User9", CEConfigResources.String_SampleExtension_UserVial09, true, 1, 48, 1));
                ExtensionList.Add(new SampleExtensionDescriptorInt("User10", CEConfigResources.String_SampleExtension_UserVial10, true, 1, 48, 1));
            }
        }

        /// <summary>
        /// Returns the most severe result found, where severity follows the enum order (eOK lowest,
        /// eInvalidArgument highest); results gets one entry per recognised ID, in input order.
        /// Unknown IDs add no entry, so results can be shorter than values.
        /// </summary>
        public SampleExtensionValidationResult Validate(CEMethodBO methodBO, List<SampleExtensionValue> values, out List<SampleExtensionValidationResult> results)
        {
            results = new List<SampleExtensionValidationResult>();

            //
            //	Validate the value of each sample extension definition.
            //
            Dictionary<int, int> userVialMappings = new Dictionary<int, int>();
            // Starts at eOK, so an empty values list passes unless the method requires user vials.
            SampleExtensionValidationResult result = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eOK, string.Empty);

            foreach (SampleExtensionValue v in values)
            {
                switch (v.ID)
                {
                    case "Stoptime":
                        if (v is SampleExtensionValueDouble)
                        {
                            SampleExtensionValidationResult temp = ValidateStoptime(((SampleExtensionValueDouble)v).Value);
                            results.Add(temp);
                            // Only a strictly higher severity replaces the running result, so the
                            // first message found at a given severity is the one kept.
                            if (temp.Result > result.Result)
                            {
                                result = new SampleExtensionValidationResult(temp.Result, temp.ResultString);
                            }
                        }
                        else
                        {
                            SampleExtensionValidationResult temp = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eInvalidType,string.Empty);
                            results.Add(temp);
                            if (temp.Result > result.Result)
                            {
                                result = new SampleExtensionValidationResult(temp.Result, temp.ResultString);
                            }
                        }
                        break;

                    case "Voltage":
                        if (v is SampleExtensionValueDouble)
                        {
                            SampleExtensionValidationResult temp = ValidateVoltage(((SampleExtensionValueDouble)v).Value);
                            results.Add(temp);
                            if (temp.Result > result.Result)
                            {
                                result = new SampleExtensionValidationResult(temp.Result, temp.ResultString);
                            }
                        }
                        else
                        {
                            SampleExtensionValidationResult temp = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eInvalidType,string.Empty);
                            results.Add(temp);
                            if (temp.Result > result.Result)
                            {
                                result = new SampleExtensionValidationResult(temp.Result, temp.ResultString);
                            }
                        }
                        break;

                    case "User1":
                    case "User2":
                    case "User3":
                    case "User4":
                    case "User5":
                    case "User6":
                    case "User7":
                    case "User8":
                    case "User9":
                    case "User10":
                        // A user vial of the right type is always reported as OK here; checking it
                        // against what the method needs happens afterwards in ValidateUserVials.
                        if (v is SampleExtensionValueInt)
                        {
                            SampleExtensionValueInt userVial = (SampleExtensionValueInt)v;
                            results.Add(new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eOK,string.Empty));

                            // Dictionary.Add throws ArgumentException if two entries resolve to
                            // the same virtual vial number, for example the same User ID given
                            // twice.
                            userVialMappings.Add(VialResolver.GetVirtualVialNumber(userVial.ID), userVial.Value);
                        }
                        else
                        {
                            SampleExtensionValidationResult temp = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eInvalidType,string.Empty);
                            results.Add(temp);
                            if (temp.Result > result.Result)
                            {
                                result = new SampleExtensionValidationResult(temp.Result, temp.ResultString);
                            }
                        }
                        break;

                    default:
                        // do nothing; unknown sample extension parameter
                        break;
                }
            }

            //
            //	Validate the overall state of the sample extensions. E.g., verify that 
            //	all User Vials required by the method are mapped.
            //
            List<int> requiredUserVials = new List<int>();
            // The method's required vials are checked after the loop because only then are all of
            // the mappings known.
            methodBO.Method.GetUsedUserVials(requiredUserVials);
            
            SampleExtensionValidationResult temp2 = ValidateUserVials(requiredUserVials, userVialMappings);
            if (temp2.Result > result.Result)
            {
                result = new SampleExtensionValidationResult(temp2.Result, temp2.ResultString);
            }

            return result;
        }

        /// <summary>
        /// The voltage is always accepted here; the 0.1 to 99999 and -30 to 30 ranges exist only in
        /// the descriptors.
        /// </summary>
        private SampleExtensionValidationResult ValidateVoltage(double voltage)
        {
            return new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eOK, String.Empty);
        }

        /// <summary>
        /// The stop time is always accepted, whatever its value.
        /// </summary>
        private SampleExtensionValidationResult ValidateStoptime(double stoptime)
        {
            return new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eOK, String.Empty);
        }

        /// <summary>
        /// Reports eInvalidArgument naming every required vial that has no mapping. Mapped vials
        /// the method does not need are not rejected.
        /// </summary>
        private SampleExtensionValidationResult ValidateUserVials(List<int> requiredUserVials, Dictionary<int,int> userVialMappings)
        {
            // All sample extension user vial mappings must match RequiredUserVials (from CEMethod) or be empty.
            SampleExtensionValidationResult result = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eOK, String.Empty);

            //
            // Verify that all required user vials are defined.
            //
            List<int> missing = new List<int>();
            foreach (int requiredVial in requiredUserVials)
            {
                if (!userVialMappings.ContainsKey(requiredVial))
                {
                    missing.Add(requiredVial);
                }
            }

            if (missing.Count > 0)
            {
                // The vial names are joined with spaces, with a leading and a trailing space, for
                // example " V1 V2 ", before being inserted into the resource format.
                String missingVialString = " ";
                foreach (int missingVial in missing)
                {
                    missingVialString += VialResolver.GetVialName(missingVial) + " ";
                }

                string resultString = String.Format(CEMethodResources.String_MissingUserVial, missingVialString);
                result = new SampleExtensionValidationResult(SampleExtensionValidationResult.EValidationResult.eInvalidArgument, resultString);
            }

            return result;
        }
    }

	/// <summary>
	/// Descriptor for a custom property associated with a method that is to be added
	/// to the autosampler information for each injection. For example, capillary electrophoresis 
	/// devices often need a high voltage setting.
	/// </summary>
	public class SampleExtensionDescriptor
	{
		/// <summary>
		/// A plain bag of properties that describes one extension parameter by ID, display name and
		/// whether it is optional.
		/// </summary>
		private string m_ID;
		private string m_Name;
		private bool m_Optional;

		public SampleExtensionDescriptor()
		{
		}

		public SampleExtensionDescriptor(string id, string name, bool optional)
		{
			ID = id;
			Name = name;
			Optional = optional;
		}

		public string ID
		{
			set { m_ID = value; }
			get { return m_ID; }
		}

		public string Name
		{
			set { m_Name = value; }
			get { return m_Name; }
		}

		/// <summary>
		/// whether the data is optional
		/// </summary>
		public bool Optional
		{
			set { m_Optional = value; }
			get { return m_Optional; }
		}
		
	}

	/// <summary>
	/// Descriptor for a custom property associated with a method that is to be added
	/// to the autosampler information for each injection. For example, capillary electrophoresis 
	/// devices often need a high voltage setting.
	/// </summary>
	public class SampleExtensionDescriptorInt : SampleExtensionDescriptor
	{
		/// <summary>
		/// The range and step of an integer extension, for example vial positions 1 to 48 in steps
		/// of 1.
		/// </summary>
		private int m_Max;
		private int m_Min;
		private int m_Increment;

		public SampleExtensionDescriptorInt()
		{
		}

		public SampleExtensionDescriptorInt(string id, string name, bool optional, int minValue, int maxValue, int increment):base(id,name,optional)
		{
			MinValue = minValue;
			MaxValue = maxValue;
			Increment = increment;
		}

		/// <summary>
		/// return the valid range for this data type
		/// if the data is optional
		/// </summary>
		public int MaxValue
		{
			set { m_Max = value; }
			get { return m_Max; }
		}

		/// <summary>
		/// return the valid range for this data type
		/// if the data is optional
		/// </summary>
		public int MinValue
		{
			set { m_Min = value; }
			get { return m_Min; }
		}

		/// <summary>
		/// increment of interger value
		/// </summary>
		public int Increment
		{
			set { m_Increment = value; }
			get { return m_Increment; }
		}
	}

	/// <summary>
	/// Descriptor for a custom property associated with a method that is to be added
	/// to the autosampler information for each injection. For example, capillary electrophoresis 
	/// devices often need a high voltage setting.
	/// </summary>
	public class SampleExtensionDescriptorDouble : SampleExtensionDescriptor
	{
		/// <summary>
		/// The range, step and display precision of a floating-point extension.
		/// </summary>
		private double m_Max;
		private double m_Min;
		private int m_DecimalPlaces;
		private double m_Increment;

		public SampleExtensionDescriptorDouble()
		{
		}

		public SampleExtensionDescriptorDouble(string id, string name, bool optional, double minValue, double maxValue, double increment, int decimalPlaces):base(id,name,optional)
		{
			MinValue = minValue;
			MaxValue = maxValue;
			Increment = increment;
			DecimalPlaces = decimalPlaces;
		}

		/// <summary>
		/// return the valid range for this data type
		/// if the data is optional
		/// </summary>
		public double MaxValue
		{
			set { m_Max = value; }
			get { return m_Max; }
		}

		/// <summary>
		/// return the valid range for this data type
		/// if the data is optional
		/// </summary>
		public double MinValue
		{
			set { m_Min = value; }
			get { return m_Min; }
		}

		/// <summary>
		/// number of decimal places of the value
		/// </summary>
		public int DecimalPlaces
		{
			set { m_DecimalPlaces = value; }
			get { return m_DecimalPlaces; }
		}

		/// <summary>
		/// increment value of double
		/// </summary>
		public double Increment
		{
			set { m_Increment = value; }
			get { return m_Increment; }
		}
	}

	/// <summary>
	/// Callers compare these results by the numeric order of EValidationResult, so reordering its
	/// members changes which result counts as worst.
	/// </summary>
	public class SampleExtensionValidationResult
	{
		private string m_ResultString;
		private EValidationResult m_Result;

		/// <summary>
		/// The declaration order sets severity, from eOK lowest to eInvalidArgument highest.
		/// </summary>
		public  enum EValidationResult
		{
			eOK,
			eInvalidType,
			eInvalidValue,
			eUnknownID,
			eInvalidArgument
		};

		public SampleExtensionValidationResult()
		{
		}

		public SampleExtensionValidationResult(EValidationResult result, string resultString)
		{
			Result = result;
			ResultString = resultString;
		}

		public string ResultString
		{
			set{ m_ResultString = value; }
			get{ return m_ResultString;}
		}

		public EValidationResult Result
		{
			set{ m_Result = value; }
			get{ return m_Result;}
		}
	}

	public class SampleExtensionValueInt:SampleExtensionValue
	{
		private int m_Value;

		public SampleExtensionValueInt()
		{
		}

		public SampleExtensionValueInt(string id, int value):base(id)
		{
			this.Value = value;
		}

		public int Value
		{ 
			set { m_Value = value; }
			get { return m_Value; }
		}
	}

	public class SampleExtensionValueDouble:SampleExtensionValue
	{
		private double m_Value;

		public SampleExtensionValueDouble()
		{
		}

		public SampleExtensionValueDouble(string id, double value):base(id)
		{
			this.Value = value;
		}

		public double Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}
	}
}
