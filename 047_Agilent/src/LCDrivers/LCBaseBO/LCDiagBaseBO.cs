using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using ResourceManager = System.Resources.ResourceManager;

namespace Agilent.LCDrivers.LCBaseBO
{
   /// <summary>
   /// This is a common abstract Bo for all diag tyes.
   /// </summary>
   public abstract class LCDiagBaseBO<T, TConfigBO, TConfig> : DriverDiagBaseBO<T, TConfigBO, TConfig>, IGenericLCDiagBO
      where T : LCDiagBaseType
      where TConfigBO : class, IGenericLCConfigBO
      where TConfig : LCConfigBaseType
   {

      #region Constructors & Destructors

      //must include a constructor that calls base.
      public LCDiagBaseBO(TConfigBO configBO) : base(configBO)
      { }
      #endregion


      #region IGenericLCDiagBO members

      /// <summary>
      /// Exposes the typed diag through the LC interface; the cast throws if Diag does not
      /// implement ILCDiag.
      /// </summary>
      ILCDiag IGenericLCDiagBO.Diag
      {
         get
         {
            return (ILCDiag)Diag;
         }
      }

      #endregion
   }
}
