/*
 * Turns one or two sequence tables, or a partial sequence table, into method and pretreatment
 * collections plus sequence-helper entries. Each line's method is loaded and validated through a
 * MethodHandler that is rebuilt from m_ModuleInfo on every CreateCollections call, so m_ModuleInfo
 * must be set first. A line's pretreatment is added only when its method carries pretreatment XML,
 * enables pretreatment, and its sample type does not trigger avoidance. Load, validation and
 * missing-XML failures are logged through the module adapter and make the result false, while
 * later lines are still processed. Two static helpers write error tables and resource rows into a
 * ChemStation register.
 */
using System;
using System.Diagnostics;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.SequenceInterfaces;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.DataHelper;
using static Agilent.ChemStation.RapidControl.Common.PartialSequence;
using Agilent.ChemStation.RapidControl.PersistStorage;

using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	///<summary>
	/// Handling the preparation of full sequences
	/// 
	/// Function group 'Full Sequencen'
	/// 
	/// 1.Check for and load methods
	///		a) Front sequenece table
	///		b) Back sequence table (optional)
	/// 2.Create collections
	///		a) MethodCollection
	///		b) PretreatCollection
	/// 3.Create a RCSequenceHelper object handling the sequences
	///		a) Handle a single sequence table
	///		b) Handle two sequence tables
	///</summary>
	internal class FullSequence
	{
		/// <summary>
		/// Static, so one trace source serves every instance and both static register helpers.
		/// </summary>
		protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("ObveTo.RapidControlAdapter");

		#region members
		internal RegLib					m_RegLib;
		/// <summary>
		/// Replaced by InitializeMethodHandler at the start of each CreateCollections overload, so
		/// no handler state carries over between calls.
		/// </summary>
		internal MethodHandler			m_MethodHandler;
		internal RCProcessIF			m_ProcessIF;
		internal RCControlIF			m_ControlIF;
		/// <summary>
		/// Feeds the MethodHandlerData and MethodHandler built in InitializeMethodHandler, and its
		/// ModuleAdapterInstance receives every error logged here; it must be assigned before
		/// either CreateCollections overload runs.
		/// </summary>
		internal ModuleInfo				m_ModuleInfo;
		internal MethodCollection		m_MethodCollection;
		internal PretreatCollection		m_PretreatCollection;
		internal string					m_SampleIDMismatch;
		#endregion members
		
		#region ctor/dtor
		public FullSequence()
		{
			// Only the scope tracer runs here; every field keeps its default null until the caller
			// assigns it.
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::FullSequence")) {}
		}
		#endregion ctor/dtor


		#region interface methods

		///<summary>
		/// Writes the given errors into a register table
		/// 
		/// This method deletes a possible existing table first
		///</summary>
		public static void WriteErrorsIntoRegister(	string strRegName, int nObjNumber,
													string strTableName, string strModuleInstanceID,
													string strResultName, string strResultValue,
													Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors errors)
		{
			// Finds or creates the register and object, replaces any table of the same name, then
			// fills a new table and attaches it last.
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::WriteErrorsIntoRegister"))
			{
				tracer.TraceInfo("Register: " + strRegName + " Object: " + nObjNumber + " Table: " + strTableName + " " + strResultName + ": " + strResultValue);
				int							currentRow = 1;
				Reg							reg;
				Obj							obj;
				RegLib						regLib;
				Tab							tab;
				TabHdr						tabHdr;
				Agilent.RapidControl.SequenceInterfaces.IRCSequenceError		error;
	
				// The register library is opened from the handle held by the HpCore singleton on
				// every call; nothing is cached in the class.
				regLib = new RegLib(HpCore.getInstance().hRegLibId);
	
				// The returned register may not exist yet; in that case the same handle is
				// appended so the lookups below work on it.
				reg = regLib.reg(strRegName);
				if (!reg.Exists)
				{
					regLib.Append(reg);
				}
	
				obj = reg.obj(nObjNumber);
				if (!obj.Exists)
				{
					reg.Append(obj);
				}
	
				// Deleting an existing table means repeated calls replace the error list instead
				// of adding rows to an old one.
				tab = obj.tab(strTableName);
				if (tab.Exists)
				{
					obj.DeleteTable(strTableName);
				}
	
				// The table is built detached and appended to the object only after all rows are
				// filled; the header stores the result name and value.
				tab = new Tab(strTableName);
				tabHdr = new TabHdr(strResultName, strResultValue);
				tab.Append(tabHdr);
	
				// With null errors the table keeps only its header and gets no columns or rows.
				if( errors != null )
				{
					tab.AddColumn("ModuleInstanceID", string.Empty);
					tab.AddColumn("Errors", string.Empty);

					// Null entries are skipped and currentRow advances only on written rows, so
					// rows stay contiguous from 1; for errors [e1, null, e2], rows 1 and 2 get
					// e1.Reason and e2.Reason, both tagged with the same module instance ID.
					for( int n=0; n < errors.Errors.Length; n++ )
					{
						error = errors.Errors[n];
						if( error != null )
						{
							tab.AddRows(1);
							tab[currentRow, "ModuleInstanceID"] = strModuleInstanceID;
							tab[currentRow, "Errors"] = error.Reason;
							currentRow++;
						}
					}
				}
	
				obj.Append(tab);
			}
		}

		/// <summary>
		/// Adds one non-data row named "Resources_" plus the module ID to the register object,
		/// creating register and object when missing; unlike the error table, no existing row is
		/// removed first.
		/// </summary>
		public static void WriteResourcesIntoRegister(	string strRegName, int nObjNumber,
														string strModuleID, string strResources)
		{
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::WriteResourcesIntoRegister"))
			{
				tracer.TraceInfo("Register: " + strRegName + " Object: " + nObjNumber + " Module: " + strModuleID + ": " + strResources);
				
				RegLib						regLib;
				Reg							reg;
				Obj							obj;
				Ndr							nonDataRow;
				
				regLib = new RegLib(HpCore.getInstance().hRegLibId);
	
				reg = regLib.reg(strRegName);
				if (!reg.Exists)
				{
					// Here a new Reg is created by name and appended, rather than appending the
					// handle returned by the lookup.
					reg = new Reg(strRegName);
					regLib.Append( reg );
				}
	
				obj = reg.obj(nObjNumber);
				if (!obj.Exists)
				{
					obj = new Obj();
					reg.Append( obj );
				}
	
				nonDataRow = new Ndr("Resources_" + strModuleID, strResources);
				obj.Append( nonDataRow );
			}
		}

		#endregion interface methods
		#region private methods

		/// <summary>
		/// Returns true only when the method option "IsPretreatAvoidanceEnabled" is present, parses
		/// as a boolean true, and the run type is unspecified, blank, calibration, control sample
		/// or control calibration; a missing or unparsable option, a sample run or any other run
		/// type gives false.
		/// </summary>
		internal bool AvoidPretreatment(PersistStorage.MethodFile method, RapidControl.Common.SequenceContext.ESeqSampleRunType runType)
		{
			// Calculate the correct option for skipping pretreatment deppending on the run type
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::AvoidPretreatment"))
			{
				bool altOptionsFound;
				bool pretreatAvoidanceEnabled			= false;
				bool pretreatAvoidance					= false;
				string strMethodOption;

				altOptionsFound = method.GetMethodOption("IsPretreatAvoidanceEnabled", out strMethodOption);
				// Boolean.TryParse accepts only "true" or "false" in any case, so a value such as
				// "yes" counts as not found and avoidance stays off.
				if (altOptionsFound) altOptionsFound = System.Boolean.TryParse(strMethodOption, out pretreatAvoidance);

				if (altOptionsFound)
				{
					if (pretreatAvoidance)
					{
						switch (runType)
						{
							case (RapidControl.Common.SequenceContext.ESeqSampleRunType.eNotSepcified):
								/// runType unknown, assume default file to be used, therefore avoid pretreatment
								pretreatAvoidanceEnabled = true;
								break;

							case (RapidControl.Common.SequenceContext.ESeqSampleRunType.eSampleRun):
								/// This is a sample: Activate pretreat handling regular, therefore deactivate pretreat avoidance
								pretreatAvoidanceEnabled = false;
								break;

							case (RapidControl.Common.SequenceContext.ESeqSampleRunType.eBlankRun):
								/// This is a blank: Avoid pretreatment
								pretreatAvoidanceEnabled = true;
								break;

							case (RapidControl.Common.SequenceContext.ESeqSampleRunType.eCalibrationRun):
								/// This is a calibration: Avoid pretreatment
								pretreatAvoidanceEnabled = true;
								break;

							case (RapidControl.Common.SequenceContext.ESeqSampleRunType.eControlSample):
								/// This is a control sample: Avoid pretreatment
								pretreatAvoidanceEnabled = true;
								break;

							case (RapidControl.Common.SequenceContext.ESeqSampleRunType.eControlCalibration):
								/// This is a control calibration: Avoid pretreatment
								pretreatAvoidanceEnabled = true;
								break;

							// Run types not listed above keep pretreatment, the same as a sample
							// run.
							default:
								pretreatAvoidanceEnabled = false;
								break;
						}
					}
				}
				tracer.TraceInfo("Avoid Pretreatment: " + pretreatAvoidanceEnabled.ToString());
				return pretreatAvoidanceEnabled;
			}
		}

		/// <summary>
		/// Walks both tables in step by run number, starting at nStartWithRunNumber; each pass
		/// loads the front and back method of that run and adds one entry to SequenceHelper.
		/// Returns false if any method failed to load, validate or provide method XML, while
		/// entries for the other runs are still added.
		/// </summary>
		internal bool CreateCollections(SequenceContext.SequenceTable seqTableFront, SequenceContext.SequenceTable seqTableBack,
										MethodCollection MethodCollection, PretreatCollection PretreatCollection,
										DataHelper.RCSequenceHelper SequenceHelper, bool bPreventMethodResolution, int nStartWithRunNumber, bool bUseRunNumber)
		{
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::CreateCollections"))
			{
				tracer.TraceInfo("Starting with run number " + nStartWithRunNumber);
				SequenceContext context = RapidControl.Common.AppContext.getInstance().Sequence;
				SequenceContext.SequenceTable.SequenceLine seqTableFrontLine = null;
				SequenceContext.SequenceTable.SequenceLine seqTableBackLine = null;
				string strMethodFrontMessage	= string.Empty;		
				string strMethodBackMessage		= string.Empty;
				string strInjectorInfoFront		= string.Empty;
				string strInjectorInfoBack		= string.Empty;
				string strInjectorChannelFront	= "EXTERNAL";
				string strInjectorChannelBack	= "EXTERNAL";
				int nPretreatIndexFront			= 0;
				int nPretreatIndexBack			= 0;
				int nMethodIndexFront			= 0;
				int nMethodIndexBack			= 0;
				// Increments once per loop pass; the loop ends at the first run number for which
				// neither table yields a line, so a gap in the numbering ends processing there.
				int nRunNumber					= nStartWithRunNumber;
				bool bFrontSeqAvailable			= false;
				bool bBackSeqAvailable			= false;
				bool bBothSeqAvailable			= false;
				bool bStartValue				= true;
				PersistStorage.MethodFile methodFile			= null;
				PersistStorage.MethodFile methodFileBack		= null;
				
				// A fresh MethodHandler is built before any method is loaded.
				InitializeMethodHandler();
				
				if( seqTableFront != null && seqTableFront.NumberOfSequenceLines > 0 )
				{
					bFrontSeqAvailable = true;
				}

				if( seqTableBack != null && seqTableBack.NumberOfSequenceLines > 0 )
				{
					bBackSeqAvailable = true;
				}

				// Both-tables mode changes how GetSequenceLine matches: lines are then found only
				// by their RunNumber, and only when bUseRunNumber is set and the table has run
				// numbers.
				if( bFrontSeqAvailable )
				{
					if( bBackSeqAvailable )
					{
						bBothSeqAvailable = true;
					}
				}

				if( bFrontSeqAvailable )
				{
					seqTableFrontLine = GetSequenceLine(seqTableFront, nRunNumber, bBothSeqAvailable, bUseRunNumber);
				}

				if( bBackSeqAvailable )
				{
					seqTableBackLine = GetSequenceLine(seqTableBack, nRunNumber, bBothSeqAvailable, bUseRunNumber);
				}

				// Continues while at least one table still has a line for the current run number.
				while( seqTableFrontLine != null || seqTableBackLine != null )
				{
					// Reset the internal vars
					nPretreatIndexFront = 0;
					nPretreatIndexBack = 0;
					nMethodIndexFront = 0;
					nMethodIndexBack = 0;
					strInjectorChannelFront = "EXTERNAL";
					strInjectorChannelBack = "EXTERNAL";
					methodFile = null;
					methodFileBack = null;
					strMethodFrontMessage = string.Empty;		
					strMethodBackMessage = string.Empty;		

					if( seqTableFrontLine != null )
					{
						/// Load the method for the existing first entry
						if (m_MethodHandler.LoadMethod(context.ResolveMethodPath(seqTableFrontLine.MethodName), out methodFile, out strMethodFrontMessage))
						{
							if (m_MethodHandler.ValidateMethod(bPreventMethodResolution, ref methodFile))
							{
								strInjectorInfoFront = m_MethodHandler.GetInjectorIniFilePath(context.ResolveMethodPath(seqTableFrontLine.MethodName));
								// Without an injector ini path the channel stays "EXTERNAL".
								if (strInjectorInfoFront != null)
									strInjectorChannelFront = m_MethodHandler.GetInjectorChannel(strInjectorInfoFront, MethodHandler.ESequenceTable.Front); 
							}
							else
							{
								// Unlike a load failure, methodFile is not cleared here; whatever
								// ValidateMethod leaves in it decides whether the line is still
								// added below.
								bStartValue = false;
								m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, seqTableFrontLine.MethodName + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_METHOD_NOT_RESOLVABLE);
							}
						}
						else
						{
							bStartValue = false;
							methodFile = null;
							m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, seqTableFrontLine.MethodName + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_ERROR_LOAD_METHOD_FILE);
						}
					}

					if( seqTableBackLine != null )
					{
						if (m_MethodHandler.LoadMethod(context.ResolveMethodPath(seqTableBackLine.MethodName), out methodFileBack, out strMethodBackMessage))
						{
							if (m_MethodHandler.ValidateMethod(bPreventMethodResolution, ref methodFileBack))
							{
								strInjectorInfoBack = m_MethodHandler.GetInjectorIniFilePath(context.ResolveMethodPath(seqTableBackLine.MethodName));
								if (strInjectorInfoBack != null)
									strInjectorChannelBack = m_MethodHandler.GetInjectorChannel(strInjectorInfoBack, MethodHandler.ESequenceTable.Back);
							}
							else
							{
								bStartValue = false;
								m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, seqTableBackLine.MethodName + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_METHOD_NOT_RESOLVABLE);
							}
						}
						else
						{
							bStartValue = false;
							methodFileBack = null;
							m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, seqTableBackLine.MethodName + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_ERROR_LOAD_METHOD_FILE);
						}
					}

					// When both sides loaded, one paired entry is added that uses only the front
					// method and pretreatment indices plus both injector channels; the back method
					// file is not added to the collections. The entry is added even when the front
					// method has no XML, with index 0.
					if( methodFile != null && methodFileBack != null)
					{
						if( methodFile.MethodXMLAvailable )
						{
							nMethodIndexFront = MethodCollection.AddMethod(methodFile, strMethodFrontMessage);

							if( methodFile.PretreatXMLAvailable && IsPretreatmentEnabled(methodFile) && !AvoidPretreatment(methodFile, seqTableFrontLine.SampleType) )
							{
								nPretreatIndexFront = PretreatCollection.AddPretreat(methodFile.PretreatXML, strMethodFrontMessage);
							}
						}
						else
						{
							bStartValue = false;
							m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, seqTableFrontLine.MethodName + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_ERROR_LOAD_METHOD_FILE);
						}
						SequenceHelper.AddEntry(seqTableFrontLine, seqTableBackLine, nMethodIndexFront, nPretreatIndexFront, strInjectorChannelFront, strInjectorChannelBack );
					}
					else if( methodFile != null )
					{
						if( methodFile.MethodXMLAvailable )
						{
							nMethodIndexFront = MethodCollection.AddMethod(methodFile, strMethodFrontMessage);

							if( methodFile.PretreatXMLAvailable && IsPretreatmentEnabled(methodFile) && !AvoidPretreatment(methodFile, seqTableFrontLine.SampleType) )
							{
								nPretreatIndexFront = PretreatCollection.AddPretreat(methodFile.PretreatXML, strMethodFrontMessage);
							}  
							SequenceHelper.AddEntry(seqTableFrontLine, nMethodIndexFront, nPretreatIndexFront, strInjectorChannelFront);
						}
						else
						{
							bStartValue = false;
							m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, seqTableFrontLine.MethodName + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_ERROR_LOAD_METHOD_FILE);
						}
					}
					else if( methodFileBack != null )
					{
						if( methodFileBack.MethodXMLAvailable )
						{
							nMethodIndexBack = MethodCollection.AddMethod(methodFileBack, strMethodBackMessage);

							if( methodFileBack.PretreatXMLAvailable && IsPretreatmentEnabled(methodFileBack) && !AvoidPretreatment(methodFileBack, seqTableBackLine.SampleType) )
							{
								nPretreatIndexBack = PretreatCollection.AddPretreat(methodFileBack.PretreatXML, strMethodBackMessage);
							}
							SequenceHelper.AddEntry(seqTableBackLine, nMethodIndexBack, nPretreatIndexBack, strInjectorChannelBack);
						}
						else
						{
							bStartValue = false;
							m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, seqTableBackLine.MethodName + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_ERROR_LOAD_METHOD_FILE);
						}
					}

					// Both tables advance to the same next run number, which keeps front and back
					// lines paired.
					nRunNumber++;
	
					if( bFrontSeqAvailable )
					{
						seqTableFrontLine = GetSequenceLine(seqTableFront, nRunNumber, bBothSeqAvailable, bUseRunNumber);
					}
					if( bBackSeqAvailable )
					{
						seqTableBackLine = GetSequenceLine(seqTableBack, nRunNumber, bBothSeqAvailable, bUseRunNumber);
					}
				}

				// False if any line in any run failed; the collections still hold everything added
				// for the lines that succeeded.
				return bStartValue;
			}
		}

	    /// <summary>
	    /// Processes only selected partial-sequence lines, each resolved to its full sequence line
	    /// for the sample type. One entry with one repetition is added per selected line even when
	    /// its method failed, using index 0 in that case.
	    /// </summary>
	    internal bool CreateCollections(PartialSequenceTable partialSeqTable, SequenceContext sequenceContext,
										MethodCollection MethodCollection, PretreatCollection PretreatCollection,
										DataHelper.RCSequenceHelper SequenceHelper, bool bPreventMethodResolution)
		{
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::CreateCollections"))
			{
				bool	bStartValue = true;
	
				InitializeMethodHandler();
			
				foreach (IPartialSequenceLine part_seq_entry in partialSeqTable.Lines )
				{
					// The cast requires every line to be a PartialSequenceLine; any other
					// IPartialSequenceLine implementation throws InvalidCastException.
					PartialSequenceLine pslEntry = (PartialSequenceLine)part_seq_entry;
					if (pslEntry.IsSelected)
					{
						// The resolved line supplies the sample type passed to AvoidPretreatment.
						SequenceContext.SequenceTable.SequenceLine slEntry = sequenceContext.ResolvePartialSequenceLine(pslEntry);

						int               iMethodIndex           = 0, iPTabIndex = 0;
						string				strInjectorInfo = string.Empty;
						// Stays empty when no injector ini path is found or validation fails,
						// unlike the "EXTERNAL" default in the full-table overload.
						string              strInjectorChannel = string.Empty;
		
						PersistStorage.MethodFile methodFile = null;
						string				strMethodMessage = string.Empty;		
		
						if (m_MethodHandler.LoadMethod(sequenceContext.ResolveMethodPath(pslEntry.Method), out methodFile, out strMethodMessage))
						{
							if (m_MethodHandler.ValidateMethod(bPreventMethodResolution, ref methodFile))
							{
								strInjectorInfo = m_MethodHandler.GetInjectorIniFilePath(sequenceContext.ResolveMethodPath(pslEntry.Method));
								if (strInjectorInfo != null)
								{
									// The front injector maps to the Front table setting; every
									// other injector choice maps to Back.
									strInjectorChannel = m_MethodHandler.GetInjectorChannel(strInjectorInfo,((pslEntry.Injector == PartialSequenceLine.ESelectedInjector.eFrontInj) ? MethodHandler.ESequenceTable.Front : MethodHandler.ESequenceTable.Back) );
								}
							}
							else
							{
								bStartValue = false;
								m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, pslEntry.Method + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_METHOD_NOT_RESOLVABLE);
							}
						}
						else
						{
							bStartValue = false;
							methodFile = null;
							m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, pslEntry.Method + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_ERROR_LOAD_METHOD_FILE);
						}
						
						if( methodFile != null )
						{
							if( methodFile.MethodXMLAvailable )
							{
								iMethodIndex = MethodCollection.AddMethod(methodFile, strMethodMessage);
								
								if( methodFile.PretreatXMLAvailable && IsPretreatmentEnabled(methodFile) && !AvoidPretreatment(methodFile, slEntry.SampleType) )
								{
									iPTabIndex = PretreatCollection.AddPretreat(methodFile.PretreatXML, strMethodMessage);
								}  
							}
							else
							{
								bStartValue = false;
								m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.AFFecCommand_Unexpected_37SEQ_METHODS_03, pslEntry.Method + ": " + Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_ERROR_LOAD_METHOD_FILE);
							}
						}

						// Reached for every selected line, so a failed method still produces an
						// entry with method and pretreatment index 0.
						IRCSequenceEntry entry = SequenceHelper.AddEntry(pslEntry, slEntry, iMethodIndex, iPTabIndex, strInjectorChannel );
						// Each entry gets exactly one repetition.
						entry.Repetitions = 1;
					}
				}

				return bStartValue;
			}
		}

		///<summary>
		/// Returns an available SequenceTable.SequenceLine according to the given run number
		/// 
		/// Handles:
		/// - SequenceLines where the run number of the tables have to match
		/// - SequenceLines where the index is used as run numer
		///</summary>
		internal SequenceContext.SequenceTable.SequenceLine GetSequenceLine(SequenceContext.SequenceTable seqTable, int nRunNumber, bool bBothSeqAvailable, bool bUseRunNumber)
		{
			// Linear search where the first matching line wins and null means no match. With both
			// tables, matching uses RunNumber only, and null is returned whenever bUseRunNumber is
			// off or the table lacks run numbers, which gives CreateCollections no lines at all.
			// With one table, matching uses RunNumber or SequenceLineNumber.
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::GetSequenceLine"))
			{
				SequenceContext.SequenceTable.SequenceLine	frontLine = null;

				if( bBothSeqAvailable )
				{
					if( bUseRunNumber && seqTable.RunNumberAvailable)
					{
						for( int i=0; i<seqTable.NumberOfSequenceLines; i++ )
						{
							if( seqTable.SequenceLines[i].RunNumber == nRunNumber )
							{
								frontLine = seqTable.SequenceLines[i];
								break;
							}
						}
					}
				}
				else
				{
					// A single table that should use run numbers but has none also yields null.
					if( bUseRunNumber )
					{
						if( seqTable.RunNumberAvailable)
						{
							for( int i=0; i<seqTable.NumberOfSequenceLines; i++ )
							{
								if( seqTable.SequenceLines[i].RunNumber == nRunNumber )
								{
									frontLine = seqTable.SequenceLines[i];
									break;
								}
							}
						}
					}
					else
					{
						// Here nRunNumber is matched against the line's position number; for lines
						// numbered 1 to 3 and a start of 1, runs 1, 2 and 3 are found and 4
						// returns null, ending the CreateCollections loop.
						for( int i=0; i<seqTable.NumberOfSequenceLines; i++ )
						{
							if( seqTable.SequenceLines[i].SequenceLineNumber == nRunNumber )
							{
								frontLine = seqTable.SequenceLines[i];
								break;
							}
						}
					}
				}

				return frontLine;
			}
		}


		/// <summary>
		/// Builds handler data from m_ModuleInfo and a new MethodHandler on top of it, discarding
		/// any previous handler; both CreateCollections overloads call this before loading methods.
		/// </summary>
		internal void InitializeMethodHandler()
		{
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::Initialize"))
			{
				MethodHandlerData		MethodHandlerData;
	
				MethodHandlerData		   = new MethodHandlerData(m_ModuleInfo);
				m_MethodHandler			   = new MethodHandler(m_ModuleInfo, MethodHandlerData);
			}
		}

		/// <summary>
		/// True only when the method option "IsPretreatEnabled" exists and parses as true; a
		/// missing or unparsable option means disabled. Callers also need pretreatment XML and a
		/// false AvoidPretreatment before adding a pretreatment.
		/// </summary>
		internal bool IsPretreatmentEnabled(Agilent.ChemStation.RapidControl.PersistStorage.MethodFile method)
		{
			using( ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequence::IsPretreatmentEnabled"))
			{
				bool pretreatEnabled	= false;
				bool pretreat			= false;
				string strMethodOption;
	
				bool altOptionsFound = method.GetMethodOption("IsPretreatEnabled", out strMethodOption);
				if (altOptionsFound) altOptionsFound = System.Boolean.TryParse(strMethodOption, out pretreat);
				if (altOptionsFound)
				{
					if (pretreat)
					{
						pretreatEnabled = true;
					}
				}
				tracer.TraceInfo("Pretreatment enabled: " + pretreatEnabled.ToString());
				return pretreatEnabled;
			}
		}
		#endregion private methods
	}
}
