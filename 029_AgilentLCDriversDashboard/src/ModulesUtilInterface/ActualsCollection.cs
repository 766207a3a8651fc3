/*
 * Base for an observable list of actuals that also supplies the header captions for their table.
 * Derived classes fill the list in Init and refresh it in Update from a status object, and can
 * switch every item's connection state at once.
 */
using System.Collections.ObjectModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface.Properties;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public abstract class ActualsCollection : ObservableCollection<IActual>,IActualHeader
    {
        public abstract void Init(IGenericStatusBO statusBo);
        public abstract void Update(IGenericStatusBO statusBo);

        /// <summary>
        /// Calls each item's SetOffline; for ActualBase items this does nothing when they are
        /// already offline.
        /// </summary>
        protected void SetActualsOffline()
        {
            foreach (var item in this.Items)
            {
                item.SetOffline();
            }
        }

        protected void SetActualsOnline()
        {
            foreach (var item in this.Items)
            {
                item.SetOnline();
            }
        }

        #region IActualHeader Members

        /// <summary>
        /// The header row is shown by default; the column captions come from resource strings, and
        /// all of them can be overridden.
        /// </summary>
        public virtual bool DisplayHeaderRow
        {
            get { return true; }
        }
        public virtual string NameColumnHeader
        {
            get { return Resources.ActualNameColumnHeader; }
        }

        public virtual string ValueColumnHeader
        {
            get { return Resources.ActualValueColumnHeader; }
        }

        public virtual string UnitColumnHeader
        {
            get { return Resources.ActualUnitColumnName ; }
        }


        #endregion
    }
}
