/*
 * Holds a valve status made of an integer position and two optional channel user names, and each
 * setter raises a property-changed notification only when the value really changes. The base class
 * drives copying through three hooks: one copies from another instance, one reads from an Outgoing
 * serializer object and one writes to it, and CreateSerializerObject supplies a fresh Outgoing for
 * that exchange. When reading, the user names are treated differently depending on whether the
 * object carries infrastructure data.
 */
using System.Xml.Serialization;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.Serializer;
using Outgoing = Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ResourceHelper;
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
   /// <summary>
   /// manages the state of the solvent selection valve
   /// </summary>
   public sealed class FlexCubeStatusSSValveType : StatusPart, IFlexCubeStatusSSValveType
   {
#region fields private
      private int m_positionField;
      private string m_channel1UserNameField;
      private string m_channel2UserNameField;
#endregion fields private
#region ctor
      public FlexCubeStatusSSValveType(FlexCubeStatus root) : base(root) { }

      /// <summary>
      /// Passes defaultData to the base, which the Default property below reads back through a
      /// cast.
      /// </summary>
      public FlexCubeStatusSSValveType(FlexCubeStatus root, FlexCubeStatusSSValveType defaultData) : base(root, defaultData) { }
#endregion ctor
#region properties public
      /// <summary>
      /// gets and sets the position (channel)
      /// </summary>
      public int Position
      {
         get { return m_positionField; }

         set
         {
            // Comparing first keeps repeated assignments of the same value from raising change
            // notifications.
            if (m_positionField != value)
            {
               m_positionField = value;
               OnPropertyChanged("Position");
            }
         }
      }

      /// <summary>
      /// Derived rather than stored: true only for a non-null, non-empty name, and it decides how
      /// the name is written out in OnCopyToSerializer.
      /// </summary>
      public bool Channel1UserNameSpecified
      {
         get { return (!string.IsNullOrEmpty(Channel1UserName)); }
      }

      public string Channel1UserName
      {
         get { return m_channel1UserNameField; }
         set
         {
            if (m_channel1UserNameField != value)
            {
               m_channel1UserNameField = value;
               OnPropertyChanged("Channel1UserName");
            }
         }
      }

      public bool Channel2UserNameSpecified
      {
         get { return (!string.IsNullOrEmpty(Channel2UserName)); }
      }

      public string Channel2UserName
      {
         get { return m_channel2UserNameField; }
         set
         {
            if (m_channel2UserNameField != value)
            {
               m_channel2UserNameField = value;
               OnPropertyChanged("Channel2UserName");
            }
         }
      }

      /// <summary>
      /// gets the default data object
      /// </summary>
      [IncludeIntoReport(false), NoLimitCheck(true)]
      public new FlexCubeStatusSSValveType Default
      {
         get
         {
            // The cast throws InvalidCastException if the base holds a default object of another
            // type.
            return (FlexCubeStatusSSValveType)base.Default;
         }
      }
#endregion properties public
#region methods protected
      protected override object CreateSerializerObject()
      {
         return new Outgoing();
      }

      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         // Throws InvalidCastException when src is not this type; base fields are copied first.
         FlexCubeStatusSSValveType source = (FlexCubeStatusSSValveType)src;

         Position = source.Position;
         Channel1UserName = source.Channel1UserName;
         Channel2UserName = source.Channel2UserName;
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         Outgoing source = (Outgoing)serObj;

         Position = FromSerInt(source.Position);

         // user name has to be copied back only if this is the infrastructure
         if (ContainsInfrastructureData)
         {
            // An empty or missing incoming name leaves the current name untouched, so
            // infrastructure names are never cleared from the serializer.
            if (!string.IsNullOrEmpty(source.Channel1UserName))
               Channel1UserName = FromSerString(source.Channel1UserName);

            if (!string.IsNullOrEmpty(source.Channel2UserName))
               Channel2UserName = FromSerString(source.Channel2UserName);
         }
         else
         {
            // Outside infrastructure data, the name is always reassigned; the default object's
            // name goes along with a flag that is false for a null or empty incoming name.
            Channel1UserName = FromSerString(source.Channel1UserName, Default.Channel1UserName, !string.IsNullOrEmpty(source.Channel1UserName));
            Channel2UserName = FromSerString(source.Channel2UserName, Default.Channel2UserName, !string.IsNullOrEmpty(source.Channel2UserName));
         }
      }

      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         Outgoing target = (Outgoing)serObj;
         target.Position = Position;
         // The Specified flag tells ToSerString whether the name counts as present; an empty name
         // is reported as not specified.
         target.Channel1UserName = ToSerString(Channel1UserName, Channel1UserNameSpecified);
         target.Channel2UserName = ToSerString(Channel2UserName, Channel2UserNameSpecified);
      }
#endregion methods protected
   }
}
