/*
 * Holds one valve position's fixed number and its editable description. It turns them into display
 * strings and copies the description to and from another instance or the serializer object's Name
 * field. The position number is set once in the constructors from a zero-based index. Description
 * raises a change notification only when its value really changes.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.Serializer;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
   /// <summary>
   /// Represents the state of a position in a valve in the FlexCube.
   /// </summary>
   public sealed class FlexCubeStatusPositionDescriptionType
   : StatusPart, IPositionDecription
   {
      #region Local data
      string  m_description;
      readonly int  m_positionNum;
      #endregion Local data

      #region Construction
      public FlexCubeStatusPositionDescriptionType(FlexCubeStatus root, int index)
         : base(root)
      {
         // The caller's index is zero-based and the stored number is one-based, so index 0 becomes
         // position 1. The valve's PositionName relies on this when it looks up entry Position -
         // 1.
         m_positionNum = index + 1;
      }

      public FlexCubeStatusPositionDescriptionType(FlexCubeStatus root, FlexCubeStatusPositionDescriptionType defaultData, int index)
         : base(root, defaultData)
      {
         // defaultData goes only to the base class. The position number still comes from index and
         // is never taken from the default entry.
         m_positionNum = index + 1;
      }
      #endregion Construction

      #region Public properties
      public int Position
      {
         get { return m_positionNum; }
      }

      [NoLimitCheck(true), IncludeIntoReport(false)]
      public string PositionName
      {
         get { return String.Format(Resources.FlexCubeStatusResources.String_PositionName, Position); }
      }
      
      public string Description
      {
         get { return m_description; }
         set
         {
            // Assigning the same text again raises no PropertyChanged event, so copying identical
            // data stays quiet.
            if (m_description != value)
            {
               m_description = value;
               OnPropertyChanged("Description");
            }
         }
      }

      [IncludeIntoReport(false), NoLimitCheck(true)]
      public string PositionNameAndDescription
      {
         get
         { 
            // A null or empty description is replaced by the no-name resource text, so the second
            // format slot always gets a text. For example, position 3 with an empty description is
            // formatted from 3 and the no-name text.
            string desc = (String.IsNullOrEmpty(Description)) ? Resources.FlexCubeMethodResources.String_NoName : Description;
            return String.Format(Resources.FlexCubeMethodResources.String_PositionNameAndDesc, Position, desc);
         }
      }
      #endregion Public properties

      #region BaseClass's virtual methods
      protected override object CreateSerializerObject()
      {
         return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType();
      }

      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         var temp = (FlexCubeStatusPositionDescriptionType)src;

         // Only Description is copied. The position number is readonly and keeps the value given
         // at construction.
         this.Description = temp.Description;
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         var temp = (Serializer.FlexCubeStatusPositionDescriptionType)serObj;

         // The serializer object stores the description under Name, and the write path uses the
         // same field.
         this.Description = FromSerString(temp.Name);
      }

      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         var temp = (Serializer.FlexCubeStatusPositionDescriptionType)serObj;

         temp.Name = ToSerString(this.Description);
      }
      #endregion BaseClass's virtual methods
   }
}
