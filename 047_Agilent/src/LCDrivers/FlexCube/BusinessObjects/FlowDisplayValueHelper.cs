using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
   /// <summary>
   /// DisplayValueHelper for Flow/FlowRate values
   /// </summary>
   public class FlowDisplayValueHelper : DisplayValueHelper
   {
      /// <param name="config">PartConfigType object</param>
      /// <param name="host">Parent object</param>
      /// <param name="propertyName">Name of the Value containing the raw value</param>
      public FlowDisplayValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
         : base(config, host, propertyName)
      {
      }

      /// <summary>
      /// The display unit is fixed to ml/min whatever the configured dimensions are.
      /// </summary>
      protected override UnitEnum GetDisplayUnit()
      {
         // forcing the unit to ml/min avoids confusion with the dimensions used
         return UnitEnum.Flow_ml_min;
      }
   }
}
