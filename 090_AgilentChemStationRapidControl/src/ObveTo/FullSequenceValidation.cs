/*
 * Runs a sequence validation session for one module through its process interface. Start opens the
 * session and then Prepare reads up to two channel tables from the register and builds the method
 * and pretreat collections. Prepare then downloads the changed settings and hands the built
 * sequence to the process interface. The object counts as started only if Prepare succeeds; until
 * then CalculateResources and ValidateSequence skip the process interface and return their failure
 * defaults. Both write their results back into the register. End closes the session only if Start
 * opened it, so call it before Dispose.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo
{
	using System;
	using Agilent.ChemStation.RapidControl.InterfaceWrapper;
	using Agilent.ChemStation.RapidControl.DataHelper;
	using Agilent.ChemStation.RapidControl.Diagnostics;
	using Agilent.ChemStation.RapidControl.Common;
	using Agilent.RapidControl.SequenceInterfaces;
	using DopFacade = Agilent.ChemStation.Util.DopFacade;

	internal class FullSequenceValidation : FullSequence, IDisposable
	{
		/// <summary>
		/// True only after Prepare succeeded; guards the resource and validation calls.
		/// </summary>
		bool m_bStarted;
		/// <summary>
		/// Set once StartSequenceValidation returns, even if Prepare later fails, so End still
		/// closes the session.
		/// </summary>
		bool m_bValidationOpen;
		public FullSequenceValidation(RCProcessIF processIF, ModuleInfo moduleInfo)
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::FullSequenceValidation") )
			{
				if (processIF == null) 
					throw new ArgumentNullException("processIF");
				
				if (moduleInfo == null)
					throw new ArgumentNullException("moduleInfo");

				m_ModuleInfo = moduleInfo;
				m_ProcessIF = processIF;
				m_MethodCollection = new MethodCollection();
                m_PretreatCollection = new PretreatCollection();
                m_bStarted = false;
			}
		}

		/// <summary>
		/// This function calls obbeViaRCNetIntf.RCProcessIF.CalculateResources().
		/// </summary>
		public bool CalculateResources(string strRegName, int nObjNumber, out string strResources)
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::CalculateResources") )
			{
				bool result = false;
				strResources = String.Empty;

				// Without a successful Start, the method returns false and strResources stays
				// empty.
				if (m_bStarted)
				{
					try 
					{
						strResources = m_ProcessIF.IRCProcessIFResourceCalculation_CalculateResources();

						// Stores the resource string in the register object under this module's
						// instance ID.
						FullSequence.WriteResourcesIntoRegister(strRegName, nObjNumber, m_ModuleInfo.ModuleInstanceID, strResources);

						// Reached only if both the calculation and the register write finished
						// without throwing.
						result = true;
					}
					catch(Exception e)
					{
						AppContext.getInstance().LogException(e);
					}
				}
				return result;
			}
		}
       
		public void Dispose()
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::Dispose") )
			{
				// Only drops references; it does not close an open session.
				m_ModuleInfo = null;
				m_ProcessIF = null;
			}
		}

		/// <summary>
		/// This function calls obbeViaRCNetIntf.RCProcessIF.EndSequenceValidation().
		/// </summary>
		public void End()
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::End") )
			{
                // Does nothing when no session is open, so a second End or an End after a failed
                // Start makes no call.
                if (m_bValidationOpen)
				{
					m_ProcessIF.IRCProcessIFFullSequenceBase_EndSequenceValidation();
					m_bStarted = false;
					m_bValidationOpen = false;
				}
			}
		}
        
		/// <summary>
		/// This function calls obbeViaRCNetIntf.RCProcessIF.Start().
		/// </summary>
		/// <returns>True if start successful</returns>
		public bool Start(string strRegName, int nObjNumber, string strTableNamePrefix, string OnSampleIDMismatch)
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::Start") )
			{
                tracer.TraceInfo("Register: " + strRegName + " Object: " + nObjNumber + " Table: " + strTableNamePrefix);
				// The session is opened before Prepare so the downloaded settings and the sequence
				// go into it. Exceptions here are not caught and leave m_bValidationOpen false.
				m_ProcessIF.IRCProcessIFFullSequenceBase_StartSequenceValidation();
				m_bValidationOpen = true;

				// The return value mirrors Prepare's result, but the session stays open either way
				// until End.
				if (Prepare(strRegName, nObjNumber, strTableNamePrefix, OnSampleIDMismatch))
				{
					m_bStarted = true;
				}
				else 
				{
					m_bStarted = false;
				}
                return m_bStarted;
			}
		}

		/// <summary>
		/// This function calls obbeViaRCNetIntf.RCProcessIF.ValidateSequence().
		/// </summary>
		/// <returns>The result of the validation</returns>
        public ESequenceValidationResult ValidateSequence(string strRegName, int nObjNumber, string strTableNamePrefix)
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::ValidateSequence") )
			{
				// Aborted is returned when validation has not started or the call throws.
				ESequenceValidationResult validationResult = ESequenceValidationResult.Aborted;

				if (m_bStarted)
				{
					try 
					{
						IRCSequenceErrors errors;
						validationResult = m_ProcessIF.IRCProcessFullSequenceValidation_ValidateSequence(out errors);

                        // The table name is the prefix plus "ValidationResult"; for prefix "Seq"
                        // the result goes to table "SeqValidationResult".
                        FullSequence.WriteErrorsIntoRegister(strRegName, nObjNumber, strTableNamePrefix + "ValidationResult",
                                                             m_ModuleInfo.ModuleInstanceID, "ValidationResult", validationResult.ToString(), errors);
   					}
					catch(Exception e)
					{
						AppContext.getInstance().LogException(e);
					}
				}

				return validationResult;
			}
		}

		private void DownloadMethodSettings(MethodCollection methodCollection)
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::DownloadMethodSettings") )
			{
				if (methodCollection != null)
				{
					for(int i = 0; i < methodCollection.GetCount(); i++)
					{
						MethodCollectionItem item = methodCollection.GetItemByIndex(i);
						// Only changed items are sent, and ChangesHandled marks them done so a
						// later download skips them.
						if (item.HasChanged)
						{
							m_ProcessIF.IRCProcessIFFullSequenceBase_AddMethodSettings(item.ID, item.Method.MethodXML);
							//if the download is done, we won't have to download it again.
							item.ChangesHandled();
						}
					}
				}
			}
		}

		private void DownloadPretreatSettings(PretreatCollection pretreatCollection)
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::DownloadPretreatSettings") )
			{
				if (pretreatCollection != null)
				{
					for(int i=0; i<pretreatCollection.GetCount(); i++)
					{
						PretreatItem item = pretreatCollection.GetItemByIndex(i);
						// Same rule as for methods: only changed pretreat items are sent, then
						// marked handled.
						if (item.HasChanged)
						{
							m_ProcessIF.IRCProcessIFFullSequenceBase_AddPretreatSettings(item.ID, item.PretreatXML);
							//if the download is done, we won't have to download it again.
							item.ChangesHandled();
						}
					}
				}
			}
		}

		/// <summary>
		/// This helper function reads the sequence tables, creates the collections from the tables, and then calls obbeViaRCNetIntf.RCProcessIF.SetSequence()
		/// </summary>
		private bool Prepare(string strRegName, int nObjNumber, string strTableNamePrefix, string OnSampleIDMismatch)
		{
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "FullSequenceValidation::Prepare") )
			{
				bool result = false;
				try 
				{
					// Fresh collections on each Prepare keep items from an earlier run out of this
					// download.
					m_MethodCollection = new MethodCollection();
      				m_PretreatCollection = new PretreatCollection();
                    m_SampleIDMismatch = OnSampleIDMismatch;

					DopFacade.RegLib registers = new DopFacade.RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);			
					SequenceContext.SequenceTable table1=null, table2 = null;
					if(registers!=null)
					{
						// Channel tables are named prefix plus "1" and "2", e.g. "Seq1" for
						// channel 1 and "Seq2" for channel 2. A table that does not exist stays
						// null and is passed to CreateCollections as null.
						if(registers[strRegName][nObjNumber].tab(strTableNamePrefix + "1").Exists == true)
						{
							table1 = new SequenceContext.SequenceTable(strRegName, nObjNumber, strTableNamePrefix + "1", Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.Channel1);
						}

						if(registers[strRegName][nObjNumber].tab(strTableNamePrefix + "2").Exists == true)
						{
							table2 = new SequenceContext.SequenceTable(strRegName, nObjNumber, strTableNamePrefix + "2", Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.Channel2);
						}

						RCSequenceHelper sequence = new RCSequenceHelper(OnSampleIDMismatch, SequenceContext.GetSequenceID(strRegName, nObjNumber));
						if (CreateCollections(table1, table2, m_MethodCollection, m_PretreatCollection, sequence, false, 1, true))
						{
							if (sequence != null)
							{
								// Settings are downloaded before SetSequence, so the process
								// interface already has every method and pretreat item the
								// sequence refers to.
								DownloadMethodSettings(m_MethodCollection);
								DownloadPretreatSettings(m_PretreatCollection);
								m_ProcessIF.IRCProcessIFFullSequenceBase_SetSequence(sequence);
								result = true;
							}
						}
					}
				}
				catch(Exception e)
				{
					// Any exception along the way is logged and leaves result false, which makes
					// Start report failure.
					AppContext.getInstance().LogException(e);
				}
				return result;
			}
		}
	}
}
