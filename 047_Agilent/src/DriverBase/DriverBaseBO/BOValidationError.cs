using System;




namespace Agilent.DriverBase.DriverBaseBO
{
   /// <summary>
   /// This Class is used for reporting constisstency errors
   /// </summary>
   public class BOValidationError
   {
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="propertyName">Name - typically the DataView</param>
      public BOValidationError(string propertyName, string propertyPath, double[] values,string unit, string formatString, string text, object obj, object rootObj)
      {
         m_propertyName = propertyName;
         m_propertyPath = propertyPath;
         m_values = values;
         m_text = text;
         m_obj = obj;
         m_RootObj = rootObj;
         m_Unit = unit;
         m_FormatString = formatString;
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="propertyName">Name - typically the Config.DataView</param>
      public BOValidationError(string propertyName, string propertyPath, double[] values, string text, object obj, object rootObj)
      {
         m_propertyName = propertyName;
         m_propertyPath = propertyPath;
         m_values = values;
         m_text = text;
         m_obj = obj;
         m_RootObj = rootObj;
      }

      /// <summary>
      /// Constructor for errors not relating to a value limit. The "Values" will be null.
      /// </summary>
      public BOValidationError(string propertyName, string text, object obj, object rootObj)
      {
         m_propertyName = propertyName;
         m_text = text;
         m_obj = obj;
         m_RootObj = rootObj;
      }

      // name of the entry, which is with error: Config.DataView["Column"]
      /// <summary>
      /// As there is no direct Usage in the drivers, this value is if, to be sure to find in the UI the place where correct value has to be chosen again.
      /// </summary>
      public string Name
      {
          get
          {
              return m_propertyName;
          }
          set
          {
              m_propertyName = value;
          }
      }
      private string m_propertyName = "";

      /// <summary>
      /// As there is no direct Usage in the drivers, this value is if, to be sure to find in the UI the place where correct value has to be chosen again.
      /// </summary>
      public string PropertyPath
      {
          get
          {
              return m_propertyPath;
          }
          set
          {
              m_propertyPath = value;
          }
      }
      private string m_propertyPath = "";

      /// <summary>
      /// Values of compareed and inconsistent values
      /// </summary>
      public double[] Values
      {
          get
          {
              return m_values;
          }
          set
          {
              m_values = value;
          }
      }
      private double[] m_values;

      /// <summary>
      /// Error text of the inconsistent property.
      /// </summary>
      public string Text
      {
          get
          {
              return m_text;
          }
          set
          {
              m_text = value;
          }
      }
      private string m_text = "";

      /// <summary>
      /// Object where the reason for error has been detected
      /// </summary>
      public object Obj
      {
          get
          {
              return m_obj;
          }
          set
          {
              m_obj = value;
          }
      }
      private object m_obj;


      /// <summary>
      /// usually the Configuration. But no assumption should be drawn from this. Reason: In the drivers - as long there can be more than one configuration 
      /// object, e.g. for system simulation or whatsover, this data is drawn from what has been passed to the BO when called for validation.
      /// </summary>
      public object RootObj
      {
          get
          {
              return m_RootObj;
          }
          set
          {
              m_RootObj = value;
          }
      }
      private object m_RootObj;


      /// <summary>
      /// Contains the texton the unit of the inconsistent property.
      /// </summary>
      public string Unit
      {
         get
         {
            return m_Unit;
         }
         set
         {
            m_Unit = value;
         }
      }
      private string m_Unit = "";


      /// <summary>
      /// Contains the formatstring of the inconsistent property.
      /// </summary>
      public string FormatString
      {
         get
         {
            return m_FormatString;
         }
         set
         {
            m_FormatString = value;
         }
      }
      private string m_FormatString = "";

   } // end class
} // end namespace
