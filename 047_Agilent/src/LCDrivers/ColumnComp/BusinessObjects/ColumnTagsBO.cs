using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
   /// <summary>
   /// This class contains the business objects used to present the column tag configuration.
   /// </summary>
   public sealed class ColumnTagsBO
   {
      #region Fields
      private ColumnTags m_Tags;
      private ColumnTags m_DefaultTags;
      #endregion

      #region Constructor(s)

      /// <summary>
      /// Defaults must exist before the current tags, because the current tags are built against
      /// them and filled from them.
      /// </summary>
      internal ColumnTagsBO(IColumnCompConfiguration columnCompConfig)
      {
         InitializeInfrastructure(columnCompConfig);
         InitializeCurrentStatus(columnCompConfig);
      }
      #endregion

      #region Properties

      /// <summary>
      /// This property gets the current column tags.
      /// </summary>
      public IColumnTags Tags
      {
         get 
         { 
            return m_Tags;
         }
      }
      
      #endregion

      /// <summary>
      /// Restores every tag value, including units, format strings and input masks, from the
      /// default tags.
      /// </summary>
      public void SetDefaults()
      {
          m_Tags.CopyFrom(m_DefaultTags);
      }

      /// <summary>
      /// Initializes the infrastructure objects (readonly values initially feeded from the DeviceCapability property.
      /// </summary>
      private void InitializeInfrastructure(IColumnCompConfiguration columnCompConfig)
      {
          m_DefaultTags = new ColumnTags(columnCompConfig);
          m_DefaultTags.SetupUnits();
      }

      /// <summary>
      /// Initializes the current status objects (properties values initially copied from the default tags).
      /// </summary>
      private void InitializeCurrentStatus(IColumnCompConfiguration columnCompConfig)
      {
         // The current tags keep a reference to the defaults, which marks them as
         // non-infrastructure data.
         m_Tags = new ColumnTags(columnCompConfig, m_DefaultTags);

         SetDefaults();

         // Units are set up again after the copy so the current tags end up with their own unit
         // setup rather than only the copied strings.
         m_Tags.SetupUnits();
      }
   }
}
