/*
 * Holds the descriptive data of one column tag: text identifiers, numeric dimensions and limits,
 * an injection count, a comment, and, for six of the numeric values, a unit, format string and
 * input mask. Every setter stores the value and calls OnPropertyChanged with the property name
 * only when the new value differs from the stored one, so assigning the same value again is
 * silent. OnCopyFrom moves every property through those setters. The serializer hooks throw
 * NotSupportedException, which leaves direct assignment and copying as the ways to fill an
 * instance.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
   [Serializable()]
   public sealed class ColumnTagContentType : ColumnTagsPart, IColumnTagContent
   {
      /// <summary>
      /// The data fields from here through commentField start as empty strings or zero in both
      /// constructors.
      /// </summary>
      private string descriptionField;
      private int lengthField;
      private double diameterField;
      private double particleSizeField;
      private string productNumberField;
      private string serialNumberField;
      private string batchNumberField;
      private double voidVolumeField;
      /// <summary>
      /// Length, MaxPressure, MaxTemperature and Injections are int, while Diameter, ParticleSize,
      /// VoidVolume and MaxPH are double, so a fractional value needs an explicit conversion before
      /// it can be stored in the int ones.
      /// </summary>
      private int maxPressureField;
      private int maxTemperatureField;
      private double maxPHField;
      private int injectionsField;
      private string commentField;
      /// <summary>
      /// Unit, format and input-mask strings for Length, Diameter, ParticleSize, VoidVolume,
      /// MaxPressure and MaxTemperature. Unlike the data fields, neither constructor sets them, so
      /// they stay null until assigned or copied from another instance.
      /// </summary>
      private string length_UnitField;
      private string length_FormatStringField;
      private string length_InputMaskField;
      private string diameter_UnitField;
      private string diameter_FormatStringField;
      private string diameter_InputMaskField;
      private string particleSize_UnitField;
      private string particleSize_FormatStringField;
      private string particleSize_InputMaskField;
      private string voidVolume_UnitField;
      private string voidVolume_FormatStringField;
      private string voidVolume_InputMaskField;
      private string maxPressure_UnitField;
      private string maxPressure_FormatStringField;
      private string maxPressure_InputMaskField;
      private string maxTemperature_UnitField;
      private string maxTemperature_FormatStringField;
      private string maxTemperature_InputMaskField;

      /// <summary>
      /// Without default data the base leaves Default null, so ContainsInfrastructureData is true
      /// for this instance; all data fields start empty or zero.
      /// </summary>
      public ColumnTagContentType(ColumnTags root)
          : base(root)
      {
          descriptionField = "";
          lengthField = 0;
          diameterField = 0d;
          particleSizeField = 0d;
          productNumberField = "";
          serialNumberField = "";
          batchNumberField = "";
          voidVolumeField = 0d;
          maxPressureField = 0;
          maxTemperatureField = 0;
          maxPHField = 0d;
          injectionsField = 0;
          commentField = "";
      }

      /// <summary>
      /// defaultData is only handed to the base as the Default reference; none of its values are
      /// read here, so this instance starts with the same empty and zero values as the other
      /// constructor.
      /// </summary>
      public ColumnTagContentType(ColumnTags root, ColumnTagContentType defaultData)
          : base(root, defaultData)
      {          
          descriptionField = "";
          lengthField = 0;
          diameterField = 0d;
          particleSizeField = 0d;
          productNumberField = "";
          serialNumberField = "";
          batchNumberField = "";
          voidVolumeField = 0d;
          maxPressureField = 0;
          maxTemperatureField = 0;
          maxPHField = 0d;
          injectionsField = 0;
          commentField = "";
      }

      public string Description
      {
           get 
           {
               return this.descriptionField;
           }
           set
           {
              // Strings compare by value, so assigning an equal string from another instance
              // raises nothing, while null and an empty string count as different and do notify.
              if (descriptionField != value)
              {
                  this.descriptionField = value;
                  OnPropertyChanged("Description");
              }
           }
       }
      
      public int Length
      {
           get 
           {
               return this.lengthField;
           }
           set 
           {
              // Starts at zero, so setting 0 on a fresh instance raises no notification.
              if (lengthField != value)
              {
                  this.lengthField = value;
                  OnPropertyChanged("Length");
              }
           }
       }
      
      public double Diameter
      {
           get 
           {
               return this.diameterField;
           }
           set 
           {
              // Doubles compare with !=, and NaN never equals itself, so assigning NaN again
              // raises a notification every time.
              if (diameterField != value)
              {
                  this.diameterField = value;
                  OnPropertyChanged("Diameter");
              }
           }
       }
      
      public double ParticleSize
      {
           get 
           {
               return this.particleSizeField;
           }
           set 
           {
              // Exact comparison: two doubles that differ only in the last bit still count as a
              // change.
              if (particleSizeField != value)
              {
                  this.particleSizeField = value;
                  OnPropertyChanged("ParticleSize");
              }
           }
       }
      
      public string ProductNumber
      {
           get 
           {
               return this.productNumberField;
           }
           set 
           {
              // Free text; no format, length or null check is applied before storing.
              if (productNumberField != value)
              {
                  this.productNumberField = value;
                  OnPropertyChanged("ProductNumber");
              }
           }
       }
      
      public string SerialNumber
      {
           get 
           {
               return this.serialNumberField;
           }
           set 
           {
              // Same value-based string comparison as ProductNumber; a null replacing a non-null
              // value also notifies.
              if (serialNumberField != value)
              {
                  this.serialNumberField = value;
                  OnPropertyChanged("SerialNumber");
              }
           }
       }
      
      public string BatchNumber
      {
           get 
           {
               return this.batchNumberField;
           }
           set 
           {
              // Stored as given, with no validation here.
              if (batchNumberField != value)
              {
                  this.batchNumberField = value;
                  OnPropertyChanged("BatchNumber");
              }
           }
       }
      
      public double VoidVolume
      {
           get 
           {
               return this.voidVolumeField;
           }
           set 
           {
              // Compared with the same exact double equality as Diameter and ParticleSize.
              if (voidVolumeField != value)
              {
                  this.voidVolumeField = value;
                  OnPropertyChanged("VoidVolume");
              }
           }
       }
      
      public int MaxPressure
      {
           get 
           {
               return this.maxPressureField;
           }
           set 
           {
              // No range check is made here, so zero or negative limits are stored as given.
              if (maxPressureField != value)
              {
                  this.maxPressureField = value;
                  OnPropertyChanged("MaxPressure");
              }
           }
       }
      
      public int MaxTemperature
      {
           get 
           {
               return this.maxTemperatureField;
           }
           set 
           {
              // Same unchecked integer storage as MaxPressure; the unit it is expressed in lives
              // only in MaxTemperature_Unit.
              if (maxTemperatureField != value)
              {
                  this.maxTemperatureField = value;
                  OnPropertyChanged("MaxTemperature");
              }
           }
       }
      
      public double MaxPH
      {
           get 
           {
               return this.maxPHField;
           }
           set 
           {
              // The only limit held as a double and the only limit with no unit, format or mask
              // companion properties.
              if (maxPHField != value)
              {
                  this.maxPHField = value;
                  OnPropertyChanged("MaxPH");
              }
           }
       }
      
      public int Injections
      {
           get 
           {
               return this.injectionsField;
           }
           set 
           {
              // A whole-number count with no companion properties; it starts at zero and only
              // changes through this setter or OnCopyFrom.
              if (injectionsField != value)
              {
                  this.injectionsField = value;
                  OnPropertyChanged("Injections");
              }
           }
       }
      
      public string Comment
      {
           get 
           {
               return this.commentField;
           }
           set 
           {
              // Free text like Description; changes notify under the name Comment.
              if (commentField != value)
              {
                  this.commentField = value;
                  OnPropertyChanged("Comment");
              }
           }
       }

        /// <summary>
        /// Each of the six measured values has its own independent unit, format and mask trio, so
        /// changing one unit leaves the other values untouched. The two attributes are applied the
        /// same way to all eighteen companion properties.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Length_Unit
        {
            get
            {
                return this.length_UnitField;
            }
            set
            {
                if ((this.length_UnitField != value))
                {
                    this.length_UnitField = value;
                    this.OnPropertyChanged("Length_Unit");
                }
            }
        }

        /// <summary>
        /// Held as plain text; nothing here checks that it is a usable format string.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Length_FormatString
        {
            get
            {
                return this.length_FormatStringField;
            }
            set
            {
                if ((this.length_FormatStringField != value))
                {
                    this.length_FormatStringField = value;
                    this.OnPropertyChanged("Length_FormatString");
                }
            }
        }

        /// <summary>
        /// Stored without validation, like the format string.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Length_InputMask
        {
            get
            {
                return this.length_InputMaskField;
            }
            set
            {
                if ((this.length_InputMaskField != value))
                {
                    this.length_InputMaskField = value;
                    this.OnPropertyChanged("Length_InputMask");
                }
            }
        }

        /// <summary>
        /// Same pattern as the Length companions; the Diameter trio starts null like all companion
        /// fields.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Diameter_Unit
        {
            get
            {
                return this.diameter_UnitField;
            }
            set
            {
                if ((this.diameter_UnitField != value))
                {
                    this.diameter_UnitField = value;
                    this.OnPropertyChanged("Diameter_Unit");
                }
            }
        }

        /// <summary>
        /// Independent of Length_FormatString, so the two values can be shown with different
        /// precision.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Diameter_FormatString
        {
            get
            {
                return this.diameter_FormatStringField;
            }
            set
            {
                if ((this.diameter_FormatStringField != value))
                {
                    this.diameter_FormatStringField = value;
                    this.OnPropertyChanged("Diameter_FormatString");
                }
            }
        }

        /// <summary>
        /// Unvalidated text, notifying under its own property name.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Diameter_InputMask
        {
            get
            {
                return this.diameter_InputMaskField;
            }
            set
            {
                if ((this.diameter_InputMaskField != value))
                {
                    this.diameter_InputMaskField = value;
                    this.OnPropertyChanged("Diameter_InputMask");
                }
            }
        }

        /// <summary>
        /// Companion unit for ParticleSize; null until assigned.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ParticleSize_Unit
        {
            get
            {
                return this.particleSize_UnitField;
            }
            set
            {
                if ((this.particleSize_UnitField != value))
                {
                    this.particleSize_UnitField = value;
                    this.OnPropertyChanged("ParticleSize_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ParticleSize_FormatString
        {
            get
            {
                return this.particleSize_FormatStringField;
            }
            set
            {
                if ((this.particleSize_FormatStringField != value))
                {
                    this.particleSize_FormatStringField = value;
                    this.OnPropertyChanged("ParticleSize_FormatString");
                }
            }
        }

        /// <summary>
        /// As with the other masks, only a real change of the string raises a notification.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ParticleSize_InputMask
        {
            get
            {
                return this.particleSize_InputMaskField;
            }
            set
            {
                if ((this.particleSize_InputMaskField != value))
                {
                    this.particleSize_InputMaskField = value;
                    this.OnPropertyChanged("ParticleSize_InputMask");
                }
            }
        }

        /// <summary>
        /// Companion unit for VoidVolume; null until assigned.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoidVolume_Unit
        {
            get
            {
                return this.voidVolume_UnitField;
            }
            set
            {
                if ((this.voidVolume_UnitField != value))
                {
                    this.voidVolume_UnitField = value;
                    this.OnPropertyChanged("VoidVolume_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoidVolume_FormatString
        {
            get
            {
                return this.voidVolume_FormatStringField;
            }
            set
            {
                if ((this.voidVolume_FormatStringField != value))
                {
                    this.voidVolume_FormatStringField = value;
                    this.OnPropertyChanged("VoidVolume_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string VoidVolume_InputMask
        {
            get
            {
                return this.voidVolume_InputMaskField;
            }
            set
            {
                if ((this.voidVolume_InputMaskField != value))
                {
                    this.voidVolume_InputMaskField = value;
                    this.OnPropertyChanged("VoidVolume_InputMask");
                }
            }
        }

        /// <summary>
        /// Companion unit for MaxPressure; null until assigned.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressure_Unit
        {
            get
            {
                return this.maxPressure_UnitField;
            }
            set
            {
                if ((this.maxPressure_UnitField != value))
                {
                    this.maxPressure_UnitField = value;
                    this.OnPropertyChanged("MaxPressure_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressure_FormatString
        {
            get
            {
                return this.maxPressure_FormatStringField;
            }
            set
            {
                if ((this.maxPressure_FormatStringField != value))
                {
                    this.maxPressure_FormatStringField = value;
                    this.OnPropertyChanged("MaxPressure_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxPressure_InputMask
        {
            get
            {
                return this.maxPressure_InputMaskField;
            }
            set
            {
                if ((this.maxPressure_InputMaskField != value))
                {
                    this.maxPressure_InputMaskField = value;
                    this.OnPropertyChanged("MaxPressure_InputMask");
                }
            }
        }

        /// <summary>
        /// Companion unit for MaxTemperature; null until assigned.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxTemperature_Unit
        {
            get
            {
                return this.maxTemperature_UnitField;
            }
            set
            {
                if ((this.maxTemperature_UnitField != value))
                {
                    this.maxTemperature_UnitField = value;
                    this.OnPropertyChanged("MaxTemperature_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxTemperature_FormatString
        {
            get
            {
                return this.maxTemperature_FormatStringField;
            }
            set
            {
                if ((this.maxTemperature_FormatStringField != value))
                {
                    this.maxTemperature_FormatStringField = value;
                    this.OnPropertyChanged("MaxTemperature_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxTemperature_InputMask
        {
            get
            {
                return this.maxTemperature_InputMaskField;
            }
            set
            {
                if ((this.maxTemperature_InputMaskField != value))
                {
                    this.maxTemperature_InputMaskField = value;
                    this.OnPropertyChanged("MaxTemperature_InputMask");
                }
            }
        }


      #region methods
      /// <summary>
      /// Throws, like the two serializer copy hooks below, so any base path that calls them for
      /// this type ends in NotSupportedException.
      /// </summary>
      protected override object CreateSerializerObject()
      {
          throw new System.NotSupportedException();
      }
      /// <summary>
      /// The cast follows the base call, so a src of another business object type throws
      /// InvalidCastException only after the base copy has already run.
      /// </summary>
      protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
      {
        base.OnCopyFrom(src);
        ColumnTagContentType srcColumnTagContent = (ColumnTagContentType)src;
        
        // Each assignment goes through its setter, so only properties whose values differ raise
        // notifications, and copying an identical instance raises none.
        Description = srcColumnTagContent.Description;
        Length = srcColumnTagContent.Length;
        Diameter = srcColumnTagContent.Diameter;
        ParticleSize = srcColumnTagContent.ParticleSize;
        ProductNumber = srcColumnTagContent.ProductNumber;
        SerialNumber = srcColumnTagContent.SerialNumber;
        BatchNumber = srcColumnTagContent.BatchNumber;
        VoidVolume = srcColumnTagContent.VoidVolume;
        MaxPressure = srcColumnTagContent.MaxPressure;
        MaxTemperature = srcColumnTagContent.MaxTemperature;
        MaxPH = srcColumnTagContent.MaxPH;
        Injections = srcColumnTagContent.Injections;
        Comment = srcColumnTagContent.Comment;
        // The companion strings are copied after all the data values, so a listener reacting to a
        // data value change still sees the old unit, format and mask.
        Length_Unit = srcColumnTagContent.Length_Unit;
        Length_FormatString = srcColumnTagContent.Length_FormatString;
        Length_InputMask = srcColumnTagContent.Length_InputMask;
        Diameter_Unit = srcColumnTagContent.Diameter_Unit;
        Diameter_FormatString = srcColumnTagContent.Diameter_FormatString;
        Diameter_InputMask = srcColumnTagContent.Diameter_InputMask;
        ParticleSize_Unit = srcColumnTagContent.ParticleSize_Unit;
        ParticleSize_FormatString = srcColumnTagContent.ParticleSize_FormatString;
        ParticleSize_InputMask = srcColumnTagContent.ParticleSize_InputMask;
        VoidVolume_Unit = srcColumnTagContent.VoidVolume_Unit;
        VoidVolume_FormatString = srcColumnTagContent.VoidVolume_FormatString;
        VoidVolume_InputMask = srcColumnTagContent.VoidVolume_InputMask;
        MaxPressure_Unit = srcColumnTagContent.MaxPressure_Unit;
        MaxPressure_FormatString = srcColumnTagContent.MaxPressure_FormatString;
        MaxPressure_InputMask = srcColumnTagContent.MaxPressure_InputMask;
        MaxTemperature_Unit = srcColumnTagContent.MaxTemperature_Unit;
        MaxTemperature_FormatString = srcColumnTagContent.MaxTemperature_FormatString;
        MaxTemperature_InputMask = srcColumnTagContent.MaxTemperature_InputMask;
     }

      protected override void OnCopyFromSerializer(object serObj)
      {
          throw new System.NotSupportedException();
      }

      protected override void OnCopyToSerializer(object serObj)
      {
          throw new System.NotSupportedException();
       }


      #endregion methods
   
   }
}
