/*
 * Produces an audit trail of the differences between two settings XML strings by asking the
 * process interface to compare them, either as one text or as typed entries. The settings type
 * picks the call: Method and Pretreatment each have their own support check and compare call, and
 * any other type is rejected. ModuleSettings creates instances with the consistent and modified
 * settings, or with the original and consistent settings. Both methods trace and swallow
 * exceptions rather than passing them to the caller.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Agilent.ChemStation.OfflineMethodAccess.Helper;
    using Agilent.ChemStation.OfflineMethodAccess.Interface;
    using Agilent.ChemStation.RapidControl.AuditTrail;
    using Agilent.ChemStation.RapidControl.InterfaceWrapper;

    ////////////////////////////////////////////////////////////////////////////////////
    // 
    // AuditTrailHelper.cs
    //        
    // purpose : helper class to provide audit trail information.
    //
    ////////////////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Helper class for providing audit trail information
    /// </summary>
    internal class AuditTrailHelper : IAuditTrail
    {
        #region Fields

        /// <summary>
        /// All four values are fixed by the constructor, and nothing is cached, so every call asks
        /// the process interface again.
        /// </summary>
        private readonly RCProcessIF processIfc;
        private readonly string settingsNew;
        private readonly string settingsOld;
        private readonly SettingsType settingsType;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailHelper"/> class.
        /// </summary>
        /// <param name="processIfc">Process Interface</param>
        /// <param name="settingsType">SettingsType</param>
        /// <param name="settingsOld">Old Configuration</param>
        /// <param name="settingsNew">New Configuration</param>
        public AuditTrailHelper(RCProcessIF processIfc, SettingsType settingsType, string settingsOld, string settingsNew)
        {
            this.processIfc = processIfc;
            this.settingsType = settingsType;

            // The old and new strings are passed to the compare calls in this order.
            this.settingsOld = settingsOld;
            this.settingsNew = settingsNew;
        }

        #endregion

        #region Methods

        /// <inheritdoc/>  
        public bool GetAuditTrailEntries(out IEnumerable<IAuditTrailEntry> entries)
        {
            // Set to true as soon as a supported compare call returns. An exception later, while
            // converting entries, still leaves it true.
            bool ret = false;

            // The out list is never null: an unsupported feature, a null process interface or a
            // failure all yield an empty list.
            List<IAuditTrailEntry> entryList = new List<IAuditTrailEntry>();

            try
            {
                string auditTrail = null;

                // If the interface is null or the XML variant is unsupported, neither branch runs,
                // so the method returns false with an empty list.
                if (this.settingsType.Equals(SettingsType.Method))
                {
                    if ((this.processIfc != null) && this.processIfc.IsIRCProcessIFMethodSettingsAuditTrailXMLSupported())
                    {
                        auditTrail = this.processIfc.IRCProcessIFMethodSettingsAuditTrailXML_GetMethodSettingsAuditTrailXML(this.settingsOld, this.settingsNew);
                        ret = true;
                    }
                }
                else if (this.settingsType.Equals(SettingsType.Pretreatment))
                {
                    if ((this.processIfc != null) && this.processIfc.IsIRCProcessIFPretreatSettingsAuditTrailXMLSupported())
                    {
                        auditTrail = this.processIfc.IRCProcessIFPretreatSettingsAuditTrailXML_GetPretreatSettingsAuditTrailXML(this.settingsOld, this.settingsNew);
                        ret = true;
                    }
                }
                else
                {
                    // Caught below, so an unknown type is traced and gives false with an empty
                    // list.
                    throw new Exception("Unknown SettingsType: " + this.settingsType);
                }

                // A supported call that returns null still reports true, with no entries.
                if (ret && auditTrail != null)
                {
                    // The XML returned by the process interface is parsed here into typed entries.
                    RCNetAuditTrail rcTrail = new RCNetAuditTrail(auditTrail);

                    // A null or empty entry array adds nothing, and the result is still true.
                    if ((rcTrail.AuditTrailEntryType != null) && (rcTrail.AuditTrailEntryType.Length > 0))
                    {
                        AuditTrailEntry msEntry;

                        foreach (AuditTrailEntryType rcEntry in rcTrail.AuditTrailEntryType)
                        {
                            // Null elements in the parsed array are skipped.
                            if (rcEntry != null)
                            {
                                msEntry = new AuditTrailEntry { AuditTrailText = rcEntry.AuditTrailText };

                                // Each of the four known operations maps to one entry type. For
                                // example, entries Add, Change and then an unknown value leave two
                                // entries in the list and return true, because the throw is caught
                                // after those two were added.
                                switch (rcEntry.Operation)
                                {
                                    case OperationEnum.Add:
                                        msEntry.EntryType = EAuditTrailEntryType.OffMthEditAuditEntryTypeAdd;
                                        break;
                                    case OperationEnum.Change:
                                        msEntry.EntryType = EAuditTrailEntryType.OffMthEditAuditEntryTypeChange;
                                        break;
                                    case OperationEnum.Delete:
                                        msEntry.EntryType = EAuditTrailEntryType.OffMthEditAuditEntryTypeDelete;
                                        break;
                                    case OperationEnum.Error:
                                        msEntry.EntryType = EAuditTrailEntryType.OffMthEditAuditEntryTypeError;
                                        break;
                                    default:
                                        throw new InvalidEnumArgumentException("Unknown Audit Operation Type:" + rcEntry.Operation);
                                }

                                entryList.Add(msEntry);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text and its call stack are written through
                // System.Diagnostics.Trace.
                System.Diagnostics.Trace.TraceError("Exception: {0} => CALLSTACK: {1}", ex, ex.StackTrace);
            }

            // Assigned after the try block, so the caller gets whatever entries were added before
            // any failure.
            entries = entryList;

            return ret;
        }

        /// <inheritdoc/>  
        public bool GetAuditTrailText(out string auditTrail)
        {
            // Preset so that auditTrail holds an empty string on every path that returns false.
            auditTrail = string.Empty;

            try
            {
                if (this.settingsType.Equals(SettingsType.Method))
                {
                    if ((this.processIfc != null) && this.processIfc.IsIRCProcessIFMethodSettingsAuditTrailSupported())
                    {
                        // Returns at once, so true always comes with the text from the process
                        // interface.
                        auditTrail = this.processIfc.IRCProcessIFMethodSettingsAuditTrail_GetMethodSettingsAuditTrail(this.settingsOld, this.settingsNew);
                        return true;
                    }
                }
                else if (this.settingsType.Equals(SettingsType.Pretreatment))
                {
                    if ((this.processIfc != null) && this.processIfc.IsIRCProcessIFPretreatSettingsAuditTrailSupported())
                    {
                        auditTrail = this.processIfc.IRCProcessIFPretreatSettingsAuditTrail_GetPretreatSettingsAuditTrail(this.settingsOld, this.settingsNew);

                        return true;
                    }
                }
                else
                {
                    // Caught below, so an unknown settings type is traced and gives false with
                    // empty text.
                    throw new Exception("Unknown SettingsType: " + this.settingsType);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("Exception: {0} => CALLSTACK: {1}", ex, ex.StackTrace);
            }
            // Reached when the interface is null, the feature is unsupported or an exception was
            // caught.
            return false;
        }

        #endregion
    }
}
