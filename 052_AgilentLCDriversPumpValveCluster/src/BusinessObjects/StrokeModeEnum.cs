/*
 * Says whether strokes are synchronized. Values 0 and 1 follow the serializer StrokeModeEnum
 * order.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
   public enum StrokeModeEnum
   {
      Synchronized = 0,
      NotSynchronized = 1,
   }
}
