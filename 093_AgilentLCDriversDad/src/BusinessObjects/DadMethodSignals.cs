using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Serializer = Agilent.LCDrivers.Dad.Serializer;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
   /// <summary>
   /// Definition of class "DadMethodSignals" containing the signal settings of the method
   /// </summary>
   public sealed class DadMethodSignals : MethodPart, IDadMethodSignals
   {
      /// <summary>
      /// List of signal specifications
      /// </summary>
      private readonly BindingListWithReadOnlyInterface<SignalSpecType, ISignalSpec> m_signal = new BindingListWithReadOnlyInterface<SignalSpecType, ISignalSpec>();

      /// <summary>
      /// Initializes a new instance of the "DadMethodSignals" class 
      /// </summary>
      /// <param name="root">Root node</param>
      /// <param name="type">type of "DadMethodSignals" (Default, Limit, Settings) to be created</param>
      public DadMethodSignals(DadMethod root, DataType type)
         : base(root, type)
      {
         RegisterNestedObjectList(m_signal);
      }

      /// <summary>
      /// Initializes a new instance of the "DadMethodSignals" class 
      /// </summary>
      /// <param name="root">Root node</param>
      /// <param name="lower">Object with lower Limits</param>
      /// <param name="upper">Object with upper Limits</param>
      /// <param name="fullDefault">Object with default values of type 'DataType.FullDefault'</param>
      /// <param name="defaultData">Object with default values of type 'DataType.Default'</param>
      public DadMethodSignals(DadMethod root, DadMethodSignals lower, DadMethodSignals upper, DadMethodSignals fullDefault, DadMethodSignals defaultData)
         : base(root, lower, upper, fullDefault, defaultData)
      {
         RegisterNestedObjectList(m_signal);
      }

      /// <summary>
      /// The method this part belongs to.
      /// </summary>
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public new DadMethod Root
      {
         get { return (DadMethod)base.Root; }
      }

      /// <summary>
      /// Gets the list of signal specifications
      /// </summary>
      public BindingList<SignalSpecType> Signal
      {
         get
         {
            return m_signal.InnerList;
         }
      }

      /// <summary>
      /// Gets the read-only list of signal specifications
      /// </summary>
      IReadOnlyBindingList<ISignalSpec> IDadMethodSignals.Signal
      {
         get
         {
            return m_signal;
         }
      }

      /// <summary>
      /// Checks if the object is consistent with the current configuration. 
      /// Checks if the values are within the limits.
      /// </summary>
      /// <param name="inconsistencies">Returns a list of inconsistency descriptions if applicable</param>
      /// <returns>True if no errors were detected</returns>
      protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
      {
         ResolutionEnum ret = base.OnIsConsistentWithConfig(inconsistencies);

         // The device capability is cast to DadDeviceCapabilityType, so a configuration whose
         // capability is any other type throws here rather than reporting an inconsistency.
         int maxlen = Root.Configuration.DeviceCapability.NumberOfSignalsSupported;

         if (Signal.Count < maxlen)
         {
            // The message reports the number of chromatogram traces, not maxlen, as the expected
            // count; both come from the same capability but are read separately.
            string nested = string.Format(
                                          DadMethodResources.MethodVerificationError_SignalCount,
                                          Signal.Count,
                                          Root.Configuration.DeviceCapability.ChromTraces.Count);
            inconsistencies.Add(new BOValidationError("Signal", "Property_Signals_Signal", null, nested, this, Root));

            // Resolutions only ever escalate: a lower result from the base check is raised to
            // Missing, a higher one is kept.
            ret = (ret < ResolutionEnum.Missing ? ResolutionEnum.Missing : ret);
         }
         else if (Signal.Count > maxlen)
         {
            string nested = string.Format(
                                          DadMethodResources.MethodVerificationError_SignalCount,
                                          Signal.Count,
                                          Root.Configuration.DeviceCapability.ChromTraces.Count);
            inconsistencies.Add(new BOValidationError("Signal", "Property_Signals_Signal", null, nested, this, Root));
            // Surplus signals are only Invalid if at least one of them is switched on; unused
            // extras count as Missing, since adapting to the config can drop them without changing
            // the acquired data.
            bool used = false;

            // Loop over the entries beyond the supported count, e.g. maxlen 4 and 6 signals checks
            // indexes 4 and 5.
            for (int i = maxlen; i < Signal.Count; i++)
            {
               used |= Signal[i].UseSignal;
            }

            if (used)
            {
               ret = (ret < ResolutionEnum.Invalid ? ResolutionEnum.Invalid : ret);
            }
            else
            {
               ret = (ret < ResolutionEnum.Missing ? ResolutionEnum.Missing : ret);
            }
         }

         return ret;
      }

      /// <summary>
      /// Called by check consistent with config when a nested object is detected
      /// which is inconsistent with the current config.
      /// Makes it possible to skip such nested objects during config consistency check
      /// </summary>
      protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
      {
         // Signals beyond the supported count are reported once by OnIsConsistentWithConfig, so
         // their own nested checks are skipped here to avoid duplicate errors.
         if (nestedObject is SignalSpecType)
         {
            int maxlen = Root.Configuration.DeviceCapability.NumberOfSignalsSupported;

            return Signal.IndexOf((SignalSpecType)nestedObject) >= maxlen;
         }

         return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
      }

      /// <summary>
      /// Adapts the object to the current configuration. 
      /// Adapt function might change value which are outside of the limits
      /// and replace them with default values.
      /// changes are to be done by using the OnChange() Member
      /// </summary>
      protected override void OnAdaptToConfig()
      {
         base.OnAdaptToConfig();

         int maxlen = Root.Configuration.DeviceCapability.NumberOfSignalsSupported;

         // Trim from the end so the signals the device supports keep their positions and settings.
         while (Signal.Count > maxlen)
         {
            Signal.RemoveAt(Signal.Count - 1);
         }

         // Missing signals are filled up to maxlen; this indexes the limit and default objects at
         // i, so they must already hold at least maxlen signals.
         for (int i = Signal.Count; i < maxlen; i++)
         {
            SignalSpecType x = new SignalSpecType(
                                                  Root,
                                                  ((DadMethodSignals)LowerLimit).Signal[i],
                                                  ((DadMethodSignals)UpperLimit).Signal[i],
                                                  ((DadMethodSignals)FullDefault).Signal[i],
                                                  ((DadMethodSignals)Default).Signal[i]);

            // The new signal takes the full default values but is switched off, so adapting never
            // starts acquiring a signal the user did not enable.
            x.CopyFrom(((DadMethodSignals)FullDefault).Signal[i]);
            x.UseSignal = false;

            Signal.Add(x);
         }
      }

      /// <summary>
      /// Creates a serializable object
      /// </summary>
      /// <returns>Serializable object</returns>
      protected override object CreateSerializerObject()
      {
         return new Serializer.DadMethodSignals();
      }

      /// <summary>
      /// Builds a new signal for list copying; the type argument is not used. Limit and default
      /// partners are taken from the same index where they exist, otherwise fresh objects of the
      /// matching data type are made, so copying a longer list than the limits hold still works.
      /// </summary>
      private SignalSpecType CreateSignal(Type type, int index)
      {
         // Limit and default objects themselves have no partners of their own, so they get a plain
         // signal of their own data type.
         if (ContainsInfrastructureData)
         {
            return new SignalSpecType(Root, TypeOfData);
         }

         SignalSpecType lo;
         if (index >= 0 && index < ((DadMethodSignals)LowerLimit).Signal.Count)
         {
            lo = ((DadMethodSignals)LowerLimit).Signal[index];
         }
         else
         {
            lo = new SignalSpecType(Root, DataType.Lower);
         }

         SignalSpecType up;
         if (index >= 0 && index < ((DadMethodSignals)UpperLimit).Signal.Count)
         {
            up = ((DadMethodSignals)UpperLimit).Signal[index];
         }
         else
         {
            up = new SignalSpecType(Root, DataType.Upper);
         }

         SignalSpecType def;
         if (index >= 0 && index < ((DadMethodSignals)Default).Signal.Count)
         {
            def = ((DadMethodSignals)Default).Signal[index];
         }
         else
         {
            def = new SignalSpecType(Root, DataType.Default);
         }

         SignalSpecType full;
         if (index >= 0 && index < ((DadMethodSignals)FullDefault).Signal.Count)
         {
            full = ((DadMethodSignals)FullDefault).Signal[index];
         }
         else
         {
            full = new SignalSpecType(Root, DataType.FullDefault);
         }

         return new SignalSpecType(Root, lo, up, full, def);
      }

      /// <summary>
      /// Copies the object from "src" (This function is called after checking type and 
      /// limits in the base class to execute type specific copy functions)
      /// Has to be implemented by derived class 
      /// </summary>
      /// <param name="src">Source object of same type "DadMethodSignals"</param>
      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);

         // The destination list is resized and filled to match the source, using CreateSignal for
         // entries that do not yet exist.
         ListHelper.CopyFrom(Signal, ((DadMethodSignals)src).Signal, CreateSignal);
      }

      /// <summary>
      /// Copy from serialized object
      /// </summary>
      /// <param name="serObj">Has to be of type Serializer.DadMethodSignals</param>
      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);

         ListHelper.CopyFromSerializer(
                                       Signal,
                                       ((Serializer.DadMethodSignals)serObj).Signal,
                                       CreateSignal);
      }

      /// <summary>
      /// Copies the object to a serializable object
      /// </summary>
      /// <param name="serObj">Has to be of type Serializer.DadMethodSignals</param>
      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);

         ((Serializer.DadMethodSignals)serObj).Signal =
            ListHelper.CopyToSerializer<SignalSpecType, Serializer.SignalSpecType>(Signal, true);
      }
   }
}
