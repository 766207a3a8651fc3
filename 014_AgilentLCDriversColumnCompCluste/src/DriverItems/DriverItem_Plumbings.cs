/*
 * Presents the cluster's plumbing table as an automation item whose value lists one entry per
 * PlumbingTableRow. GetCurrentValue walks CurrentDataRoot.PlumbingTable and hands each row,
 * together with a fresh value collection, to the single nested Plumbing descriptor, which appends
 * the row's fields. Every entry carries valve position and usage. Colour code, module ID and
 * location are added only when usage is Column, so an entry has either two or five fields. The
 * Plumbing descriptor is created in OnInit, which must run before entries are listed, created or
 * read, and the item's own default value is empty.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    /// <summary>
    /// Collection item whose entries are all described by the Plumbing descriptor held in
    /// m_fieldsDescriptor.
    /// </summary>
    public class DriverItem_Plumbings : ComplexAutomationItemCollection<ColumnCompClusterConfig, ColumnCompClusterConfig>
    {
        /// <summary>
        /// Describes one plumbing row as five argument descriptors and turns a PlumbingTableRow
        /// into values for them.
        /// </summary>
        public class Plumbing : AutomationItemArgumentDescriptorCollection
        {
            // Fields of the class
            AutomationItemArgumentDescriptorEnum m_valvePositionDescriptor;

            /// <summary>
            /// The colour code is read from a row only when its usage is Column; usage itself is
            /// always read.
            /// </summary>
            AutomationItemArgumentDescriptorInt m_colorCodeDescriptor;
            AutomationItemArgumentDescriptorEnum m_usageDescriptor;

            // Xml fields of Method section
            AutomationItemArgumentDescriptorEnum m_moduleIdDescriptor;
            /// <summary>
            /// Module ID and location, like the colour code, are filled only for rows whose usage
            /// is Column.
            /// </summary>
            AutomationItemArgumentDescriptorEnum m_locationDescriptor;

            // Link between the Xml field ID and the field ID
            Dictionary<string, AutomationItemArgumentDescripor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescripor>();

            /// <summary>
            /// Registers valve position, usage, colour code, module ID and location through
            /// AddElement in that order. It then indexes all of them by ID in m_fieldsById.
            /// </summary>
            public Plumbing(DriverItem_Plumbings parent)
                : base(parent, "Plumbing", "@@plumbing", true, false)
            {
                // Valve position
                List<EnumEntry> possibleValue = new List<EnumEntry>();
                // The eight valve positions, each mapped to an XML name and display text;
                // ValvePos_1 is the default given to the descriptor below.
                possibleValue.Add(new EnumEntry("Position1", ColumnValvePositionEnum.ValvePos_1, "@@Position 1"));
                possibleValue.Add(new EnumEntry("Position2", ColumnValvePositionEnum.ValvePos_2, "@@Position 2"));
                possibleValue.Add(new EnumEntry("Position3", ColumnValvePositionEnum.ValvePos_3, "@@Position 3"));
                possibleValue.Add(new EnumEntry("Position4", ColumnValvePositionEnum.ValvePos_4, "@@Position 4"));
                possibleValue.Add(new EnumEntry("Position5", ColumnValvePositionEnum.ValvePos_5, "@@Position 5"));
                possibleValue.Add(new EnumEntry("Position6", ColumnValvePositionEnum.ValvePos_6, "@@Position 6"));
                possibleValue.Add(new EnumEntry("Position7", ColumnValvePositionEnum.ValvePos_7, "@@Position 7"));
                possibleValue.Add(new EnumEntry("Position8", ColumnValvePositionEnum.ValvePos_8, "@@Position 8"));
                m_valvePositionDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ValvePosition", "@@Valve position", ColumnValvePositionEnum.ValvePos_1, possibleValue, false, true);
                AddElement(m_valvePositionDescriptor);

                // Usage
                possibleValue = new List<EnumEntry>();
                // Usage choices. A row whose usage is Column is the only kind for which
                // GetCurrentValue adds the colour code, module ID and location.
                possibleValue.Add(new EnumEntry("None", ColumnTypeEnum.None, "@@None"));
                possibleValue.Add(new EnumEntry("Column", ColumnTypeEnum.Column, "@@Column"));
                possibleValue.Add(new EnumEntry("Waste", ColumnTypeEnum.Waste, "@@Waste"));
                possibleValue.Add(new EnumEntry("Bypass", ColumnTypeEnum.Bypass, "@@Bypass"));
                m_usageDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Usage", "@@Usage", ColumnTypeEnum.None, possibleValue, false, true);
                AddElement(m_usageDescriptor);

                // color Code
                m_colorCodeDescriptor = new AutomationItemArgumentDescriptorInt(this, "ColorCode", "@@color code", "", 0, true, true);
                AddElement(m_colorCodeDescriptor);

                // tccId
                possibleValue = new List<EnumEntry>();
                // Module choices None and TCC1 to TCC3, with None as the default given to the
                // descriptor below.
                possibleValue.Add(new EnumEntry("None", Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.None, "@@None"));
                possibleValue.Add(new EnumEntry("TCC1", Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC1, "@@1st column compartment"));
                possibleValue.Add(new EnumEntry("TCC2", Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC2, "@@1nd column compartment"));
                possibleValue.Add(new EnumEntry("TCC3", Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC3, "@@3rd column compartment"));
                m_moduleIdDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ModuleId", "@@Module ID", Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.None, possibleValue, true, true);
                AddElement(m_moduleIdDescriptor);

                // Location
                possibleValue = new List<EnumEntry>();
                // Ten location choices covering lower, middle and upper positions on left, right
                // or both sides; Undefined is the default.
                possibleValue.Add(new EnumEntry("Undefined", LocationInColumnCompEnum.Undefined, "@@Undefined"));
                possibleValue.Add(new EnumEntry("LowerLeft", LocationInColumnCompEnum.LowerLeft, "@@Lower left"));
                possibleValue.Add(new EnumEntry("LowerRight", LocationInColumnCompEnum.LowerRight, "@@Lower right"));
                possibleValue.Add(new EnumEntry("LowerLeftRight", LocationInColumnCompEnum.LowerLeftRight, "@@Lower left and right"));
                possibleValue.Add(new EnumEntry("MiddleLeft", LocationInColumnCompEnum.MiddleLeft, "@@Middle left"));
                possibleValue.Add(new EnumEntry("MiddleRight", LocationInColumnCompEnum.MiddleRight, "@@Middle right"));
                possibleValue.Add(new EnumEntry("MiddleLeftRight", LocationInColumnCompEnum.MiddleLeftRight, "@@Middle left and right"));
                possibleValue.Add(new EnumEntry("UpperLeft", LocationInColumnCompEnum.UpperLeft, "@@Upper left"));
                possibleValue.Add(new EnumEntry("UpperRight", LocationInColumnCompEnum.UpperRight, "@@Upper right"));
                possibleValue.Add(new EnumEntry("UpperLeftRight", LocationInColumnCompEnum.UpperLeftRight, "@@Upper left and right"));
                m_locationDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Location", "@@Location", LocationInColumnCompEnum.Undefined, possibleValue, true, true);
                AddElement(m_locationDescriptor);

                // Save mapping between the xml field ID and the field
                foreach (AutomationItemArgumentDescripor field in PossibleElements)
                {
                    // Assigning through the indexer means a repeated ID overwrites the earlier
                    // descriptor instead of throwing.
                    m_fieldsById[field.ID] = field;
                }
            }

            /// <summary>
            /// The default for a single plumbing entry holds a default value for every registered
            /// field, including the three fields that GetCurrentValue fills only for Column rows.
            /// </summary>
            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                foreach (AutomationItemArgumentDescripor field in m_fieldsById.Values)
                {
                    defaultValue.AddEntry(field.CreateDefaultValue());
                }
            }

            #region IAutomationItemDescriptorCollection Members

            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                // The Dictionary indexer throws KeyNotFoundException for an ID that was not
                // registered; the outer CreateElementValue returns null for unknown IDs instead.
                return m_fieldsById[entryID].CreateDefaultValue();
            }

            #endregion

            /// <summary>
            /// Appends one row's values to fields. Enum fields go through their descriptors'
            /// MapValue, while the colour code is wrapped as an int value under its descriptor's
            /// ID.
            /// </summary>
            internal void GetCurrentValue(PlumbingTableRow plumbing, IAutomationItemValueCollection fields)
            {
                // Read the valvePosition
                fields.AddEntry(m_valvePositionDescriptor.MapValue(plumbing.ValvePosition));
                // Read the Usage
                fields.AddEntry(m_usageDescriptor.MapValue(plumbing.Usage));
                // If usage is Column, read the column specific fields
                if (plumbing.Usage == ColumnTypeEnum.Column)
                {
                    // Example: a Waste row yields two entries (position and usage). A Column row
                    // yields five: position, usage, colour code, module ID and location.
                    fields.AddEntry(new AutomationItemValueInt(m_colorCodeDescriptor.ID, plumbing.ColorCode));
                    fields.AddEntry(m_moduleIdDescriptor.MapValue(plumbing.ModuleId));
                    fields.AddEntry(m_locationDescriptor.MapValue(plumbing.Location));
                }
            }
        }

        #region Fields

        /// <summary>
        /// Assigned in OnInit and null until then; GetPossibleEntries, CreateElementValue and
        /// GetCurrentValue all read it.
        /// </summary>
        private Plumbing m_fieldsDescriptor;

        public override string Name
        {
            get
            {
                return "@@Plumbings";
            }
        }

        #endregion Fields

        #region Overriden functions

        #region ComplexAutomationItemCollection

        protected override void OnInit()
        {
            base.OnInit();
            // The nested descriptor is built only after base.OnInit has returned.
            m_fieldsDescriptor = new Plumbing(this);
        }

        /// <summary>
        /// The Plumbing descriptor is the only entry kind this collection offers.
        /// </summary>
        protected override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            return new List<IAutomationItemDescriptor>
            {
                m_fieldsDescriptor
            };
        }

        /// <summary>
        /// The default value is empty
        /// </summary>
        /// <param name="defaultValue"></param>
        protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
            // NOP: Default value is empty
        }

        #endregion ComplexAutomationItemCollection

        #region IAutomationItemDescriptorCollection

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Matches the ID passed to the Plumbing base constructor; any other ID falls through
            // to null.
            if (entryID == "Plumbing")
            {
                return m_fieldsDescriptor.CreateDefaultValue();
            }
            return null;
        }

        #endregion IAutomationItemDescriptorCollection

        #region IAutomationItemDescriptor

        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value, AutomationItemResultEnum rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override IAutomationItemResult CheckCurrent()
        {
            // The current value is accepted without any check here.
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            // The write cache is likewise reported as valid without any check.
            return AutomationItemResult.Ok();
        }

        #endregion IAutomationItemDescriptor

        #region AutomationItem

        /// <summary>
        /// Rebuilds the value from the current data on every call, with one nested collection per
        /// table row in table order. An empty plumbing table gives an empty collection and still
        /// returns Ok.
        /// </summary>
        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // Set a new collection (the actual implementation will fill it)
            value = new AutomationItemValueCollection(this);

            // Fill the plumbings descriptions
            AutomationItemValueCollection plumb;
            foreach (PlumbingTableRow plumbing in CurrentDataRoot.PlumbingTable)
            {
                // Each row gets its own collection bound to m_fieldsDescriptor, so no entries are
                // shared between rows.
                plumb = new AutomationItemValueCollection(m_fieldsDescriptor);

                // The descriptor decides from the row's usage whether two or five fields are
                // appended to plumb.
                m_fieldsDescriptor.GetCurrentValue(plumbing, plumb);

                ((IAutomationItemValueCollection)value).AddEntry(plumb);
            }

            return AutomationItemResult.Ok();
        }

        #endregion AutomationItem

        #endregion Overriden functions
    }
}
