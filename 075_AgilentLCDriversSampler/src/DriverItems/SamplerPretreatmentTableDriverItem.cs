namespace Agilent.LCDrivers.Sampler.DriverItems
{
    using Agilent.LCDrivers.DriverItems;

    // Public Class Containing The Sampler Pretreatment Table
    public sealed class SamplerPretreatmentTableDriverItem : LCPretreatmentTableDriverItem<Agilent.LCDrivers.Sampler.BusinessObjects.SamplerConfig, Agilent.LCDrivers.Sampler.BusinessObjects.SamplerPretreatment>
    {
        /// <summary>
        /// Builds the step types a user may put into an injector program, read from Config at each
        /// call.
        /// </summary>
        protected override System.Collections.Generic.List<ComplexPretreatmentTableEntry> GetPossibleTableEntries()
        {
            // Entries are appended to the list the base class returns, so its entries stay in
            // front of these.
            System.Collections.Generic.List<ComplexPretreatmentTableEntry> entries = base.GetPossibleTableEntries();

            //Always Possible
            entries.Add(new PretreatmentDriverItemWash());
            entries.Add(new PretreatmentDriverItemRemote());
            entries.Add(new PretreatmentDriverItemWaitFor());
            entries.Add(new PretreatmentDriverItemRepeat());
            entries.Add(new PretreatmentDriverItemRepeatEnd());
            entries.Add(new PretreatmentDriverItemComment());
            entries.Add(new PretreatmentDriverItemDraw());
            entries.Add(new PretreatmentDriverItemEject());
            entries.Add(new PretreatmentDriverItemMix());
            entries.Add(new PretreatmentDriverItemValve());
            entries.Add(new PretreatmentDriverItemNeedle());
            entries.Add(new PretreatmentDriverItemInject());
            entries.Add(new PretreatmentDriverItemWait());

            //Depends On Sampler Configuration - External Contacts Board
            if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsExternalContactsBoardSupported &&
                this.Config.IsExternalContactsBoardInstalled)
            {
                // this is mutually exclusive. Only Output or BCD in Outputs (ExtContacts) are saved in the method,
                // depending on the BCD setting within the config.
                if (this.Config.BCDUsage == Agilent.LCDrivers.Sampler.BusinessObjects.BCDUsageEnum.InjectorProgramOutput)
                {
                    entries.Add(new PretreatmentDriverItemOutput());
                }
                // ExtContacts is offered whenever the board is both supported and installed,
                // whatever the BCD setting; Output also needs BCDUsage set to
                // InjectorProgramOutput.
                entries.Add(new PretreatmentDriverItemExtContacts());
            }

            //Depends On Sampler Configuration - ALS Capability
            if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                // Move is offered only when the sampler reports ALS capability.
                entries.Add(new PretreatmentDriverItemMove());
            }

            //Depends On Sampler Configuration - Dual Loop Capability
            if (this.Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                // Position stepping is offered only on dual loop samplers.
                entries.Add(new PretreatmentDriverItemIncrementPosition());
                entries.Add(new PretreatmentDriverItemResetPosition());
            }

            return entries;
        }
    }
}
