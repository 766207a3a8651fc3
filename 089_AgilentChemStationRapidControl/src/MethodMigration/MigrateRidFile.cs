/*
 * Converts the values held by the RegFile base into a serialized method and a set of aux-trace
 * storage flags. Migrate first builds a config object from the given XML and a new method object
 * from that config. It then reads each value through obj(1) and copies it into the method, mostly
 * one group per try block, so a bad value is traced and skipped while the rest still migrate. Two
 * tables are walked row by row into timetable instructions. The method is serialized into the ref
 * string at the end.
 */
using System;

using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
	internal class MigrateRidFile : RegFile
	{
		/// <summary>
		/// Static, so every instance writes to the same trace source; all errors below reach it
		/// through the ScopeTracer.
		/// </summary>
		protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("IxdaVio.MethodMigration");

		/// <summary>
		/// The file name goes only to the base class; Migrate reads it afterwards through obj(1).
		/// </summary>
		public MigrateRidFile(string RegFile) : base(RegFile) {}
		/// <summary>
		/// Returns true only when serialization succeeds. Individual value failures are traced and
		/// skipped, so a method missing some settings can still return true. The config and method
		/// setup and the two table lookups sit outside any try, so failures there leave Migrate as
		/// exceptions.
		/// </summary>
		public bool Migrate(string strConfigXML, ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
		{
			using (ScopeTracer scope = new ScopeTracer(m_TraceSource, "MigrateRidFile::Migrate"))
			{
				// Cleared first so the caller never keeps an old value; it stays empty if
				// serialization fails.
				strMigratedMethod = "";
				RidConfigBO ridConfigBO = ConfigBOFactory.RidConfigBO();
                // The config must be deserialized before the method is created, because the method
                // factory is given ridConfigBO.Config.
                ridConfigBO.DeserializeCurrentConfig(strConfigXML);
				RidMethodBO ridMethodBO = MethodBOFactory.RidMethodBO(ridConfigBO.Config);
				// Five slots, one per aux trace. A slot stays null if reading Store fails in its
				// try block.
				auxTracesConverted = new AuxTraceStorageHelper[5];
				try 
				{
					Convert.ToInt32(obj(1).ndr("Store").Value);
					// Store is a bit mask, and bits 2, 4, 8, 16 and 32 map to slots 0 to 4. For
					// example, Store = 10 (8 + 2) sets slots 0 and 2 to true and slots 1, 3 and 4
					// to false.
					if((Convert.ToInt32(obj(1).ndr("Store").Value) & 2) != 0) 
					{
						auxTracesConverted[0] = new AuxTraceStorageHelper(0, true);
					}
					else
					{
						auxTracesConverted[0] = new AuxTraceStorageHelper(0, false);
					}
				}  
				catch(Exception ex)
				{
					scope.TraceError("AuxTraces - Optical Unit Temperature");
					scope.TraceException(ex);
				}
				try 
				{
					if((Convert.ToInt32(obj(1).ndr("Store").Value) & 4) != 0) 
					{
						auxTracesConverted[1] = new AuxTraceStorageHelper(1, true);
					}
					else
					{
						auxTracesConverted[1] = new AuxTraceStorageHelper(1, false);
					}
				}  
				catch(Exception ex)
				{
					scope.TraceError("AuxTraces - Diode Balance Ratio");
					scope.TraceException(ex);
				}
				try 
				{
					if((Convert.ToInt32(obj(1).ndr("Store").Value) & 8) != 0) 
					{
						auxTracesConverted[2] = new AuxTraceStorageHelper(2, true);
					}
					else
					{
						auxTracesConverted[2] = new AuxTraceStorageHelper(2, false);
					}
				}  
				catch(Exception ex)
				{
					scope.TraceError("AuxTraces - Polarity");
					scope.TraceException(ex);
				}
				try 
				{
					if((Convert.ToInt32(obj(1).ndr("Store").Value) & 16) != 0) 
					{
						auxTracesConverted[3] = new AuxTraceStorageHelper(3, true);
					}
					else
					{
						auxTracesConverted[3] = new AuxTraceStorageHelper(3, false);
					}
				}
				catch(Exception ex)
				{
					scope.TraceError("AuxTraces - Diode1");
					scope.TraceException(ex);
				}
				try 
				{
					if((Convert.ToInt32(obj(1).ndr("Store").Value) & 32) != 0) 
					{
						auxTracesConverted[4] = new AuxTraceStorageHelper(4, true);
					}
					else
					{
						auxTracesConverted[4] = new AuxTraceStorageHelper(4, false);
					}
				}
				catch(Exception ex)
				{
					scope.TraceError("AuxTraces - Diode2");
					scope.TraceException(ex);
				}
				try 
				{
					// A Stoptime of 0 or -1 turns the stop time off. Any other value switches to
					// Time mode with that value.
					if(Convert.ToDouble(obj(1).ndr("Stoptime").Value) == 0)
					{
						ridMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
					}
					else if( Convert.ToDouble(obj(1).ndr("Stoptime").Value) == -1)
					{
						ridMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
					}
					else
					{
						ridMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Time;
						ridMethodBO.Method.StopTime.StopTimeValue = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
					}
					
					// A StoptimeAsPump of 1 overrides the result above and turns the stop time
					// off, even when Stoptime held a real time. If this read throws after Time
					// mode was set, Time mode stays.
					if(Convert.ToDouble(obj(1).ndr("StoptimeAsPump").Value) == 1)
						ridMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
				}
				catch(Exception ex)
				{
					scope.TraceError("Stoptime");
					scope.TraceException(ex);
				}
				try 
				{
					// Only 0 turns post time off. Any other value, negative ones included, becomes
					// a timed post time.
					if(Convert.ToDouble(obj(1).ndr("Posttime").Value) == 0)
					{
						ridMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.Off;
					}
					else
					{
						ridMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.Time;
						ridMethodBO.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
					}
				}
				catch(Exception ex)
				{
					scope.TraceError("Posttime");
					scope.TraceException(ex);
				}
				try 
				{
					ridMethodBO.Method.AnalogOutput.AnalogAtt = MyConvert.ToInt32(obj(1).ndr("AnalogAtt").Value);
					ridMethodBO.Method.AnalogOutput.AnalogZero = MyConvert.ToInt32(obj(1).ndr("AnalogZero").Value);
				}
				catch(Exception ex)
				{                                                              
					scope.TraceError("AnalogOutput");
					scope.TraceException(ex);
				}
				try 
				{
					ridMethodBO.Method.Polarity = MyConvert.ToInt32(obj(1).ndr("Polarity").Value);
				}
				catch(Exception ex)
				{
					scope.TraceError("Polarity");
					scope.TraceException(ex);
				}
				try 
				{
					ridMethodBO.Method.Peakwidth = MyConvert.ToInt32(obj(1).ndr("Peakwidth").Value);
				}
				catch(Exception ex)
				{
					scope.TraceError("Peakwidth");
					scope.TraceException(ex);
				}
				try 
				{
					// The temperature is read only when control is on. With TempCtrl 0, the method
					// keeps whatever temperature it was created with.
					if(Convert.ToDouble(obj(1).ndr("TempCtrl").Value) == 0)
					{
						ridMethodBO.Method.OpticalUnitTemperature.TemperatureControlMode = RidTemperatureControlModeEnum.Off;
					}
					else
					{
						ridMethodBO.Method.OpticalUnitTemperature.TemperatureControlMode = RidTemperatureControlModeEnum.On;
						ridMethodBO.Method.OpticalUnitTemperature.Temperature = MyConvert.ToDouble(obj(1).ndr("Temperature").Value);
					}
				}
				catch(Exception ex)
				{
					scope.TraceError("OpticalUnitTemperature");
					scope.TraceException(ex);
				}
				try 
				{
					// A purge time of 0 disables auto purge. Otherwise it enables auto purge and
					// copies the purge time.
					if(Convert.ToDouble(obj(1).ndr("Purgetime").Value) == 0)
					{
						ridMethodBO.Method.AutoPurgeDuringAnalysis.AutoPurgeOn = false;
					}
					else
					{
						ridMethodBO.Method.AutoPurgeDuringAnalysis.AutoPurgeOn = true;
						ridMethodBO.Method.AutoPurgeDuringAnalysis.PurgeTime = MyConvert.ToDouble(obj(1).ndr("Purgetime").Value);
						// A zero wait time is not copied, so WaitAfterPurge keeps its initial
						// value from the new method.
						if(Convert.ToDouble(obj(1).ndr("Waittime").Value) != 0)
						{
							ridMethodBO.Method.AutoPurgeDuringAnalysis.WaitAfterPurge = MyConvert.ToDouble(obj(1).ndr("Waittime").Value);
						}
					}
				}
				catch(Exception ex)
				{
					scope.TraceError("AutoPurgeDuringAnalysis");
					scope.TraceException(ex);
				}

				try 
				{
					if(Convert.ToDouble(obj(1).ndr("Recycling").Value) == 0)
					{
						ridMethodBO.Method.AutoRecycleAfterAnalysis = false;
					}
					else
					{
						ridMethodBO.Method.AutoRecycleAfterAnalysis = true;
					}
				}
				catch(Exception ex)
				{
					scope.TraceError("AutoRecycleAfterAnalysis");
					scope.TraceException(ex);
				}
				try 
				{
					if(Convert.ToDouble(obj(1).ndr("Zero").Value) == 0)
					{
						ridMethodBO.Method.AutoZeroDuringAnalysis = false;
					}
					else
					{
						ridMethodBO.Method.AutoZeroDuringAnalysis = true;
					}
				}
				catch(Exception ex)
				{
					scope.TraceError("AutoZeroDuringAnalysis");
					scope.TraceException(ex);
				}

				// Rows are indexed from 1 up to and including tab.Rows, so the table is read as
				// 1-based.
				Tab tab = obj(1).tab("TimeTable");
				for(int i=1; i<=tab.Rows; i++) 
				{
					try 
					{
						// All three cells are read before any instruction is added, so a bad cell
						// skips the whole row and the later rows still run.
						double time = MyConvert.ToDouble(tab[i, "Time"]);
						int polarity = MyConvert.ToInt32(tab[i, "Polarity"]);
						int peakwidth = MyConvert.ToInt32(tab[i, "Peakwidth"]);
						// Table values are offset by one, and 0 means "no change in this row". A
						// polarity of 2 adds a ChangePolarity with Polarity 1, and a polarity of 0
						// adds nothing.
						if(polarity > 0)
						{
							ChangePolarity p = (ChangePolarity)ridMethodBO.Method.Timetable.CreateInstruction(typeof(ChangePolarity));
							p.Time = time;
							p.Polarity = polarity - 1;
							ridMethodBO.Method.Timetable.TimetableEntry.Add(p);
						}
						// Peakwidth uses the same offset: a stored 3 becomes Peakwidth 2 at the
						// row's time. When both columns are positive, one row yields two
						// instructions with the same time.
						if(peakwidth > 0)
						{
							ChangePeakwidthSmallestPeak p = (ChangePeakwidthSmallestPeak)ridMethodBO.Method.Timetable.CreateInstruction(typeof(ChangePeakwidthSmallestPeak));
							p.Time = time;
							p.Peakwidth = peakwidth - 1;
							ridMethodBO.Method.Timetable.TimetableEntry.Add(p);
						}
					}
					catch(Exception ex)
					{
						scope.TraceError("TimeTable");
						scope.TraceException(ex);
					}
				}

				try
				{
					// Any nonzero stored value turns the contact on. This block sets the initial
					// contact states, and the contact time table below adds the timed changes.
					ridMethodBO.Method.ExtContacts.Contact1 = (Convert.ToDouble(obj(1).ndr("Contact_1").Value) == 0) ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
					ridMethodBO.Method.ExtContacts.Contact2 = (Convert.ToDouble(obj(1).ndr("Contact_2").Value) == 0) ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
					ridMethodBO.Method.ExtContacts.Contact3 = (Convert.ToDouble(obj(1).ndr("Contact_3").Value) == 0) ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
					ridMethodBO.Method.ExtContacts.Contact4 = (Convert.ToDouble(obj(1).ndr("Contact_4").Value) == 0) ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
				}
				catch(Exception ex)
				{
					scope.TraceError("Contacts");
					scope.TraceException(ex);
				}

				// Each contact column in a row follows the same coding: 0 adds no instruction, 1
				// switches the contact off, and any other nonzero value switches it on. For
				// example, the row Time 2.5 with columns 1, 0, 2, 0 adds Contact1 Off and Contact3
				// On, both at 2.5.
				Tab tabContacts = obj(1).tab("Contact_tt");
				for(int i=1; i<=tabContacts.Rows; i++) 
				{	
					try 
					{
						double time = MyConvert.ToDouble(tabContacts[i, "Time"]);
						double contact1 = MyConvert.ToDouble(tabContacts[i, "Contact_1"]);
						double contact2 = MyConvert.ToDouble(tabContacts[i, "Contact_2"]);
						double contact3 = MyConvert.ToDouble(tabContacts[i, "Contact_3"]);
						double contact4 = MyConvert.ToDouble(tabContacts[i, "Contact_4"]);

						if(contact1 != 0)
						{
							Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts p = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)ridMethodBO.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
							p.Time = time;
							p.Contact = ExtContactsEnum.Contact1;
							if(contact1 == 1)
							{
								p.ContactState = ExtContactsModeEnum.Off;
							}
							else
							{
								p.ContactState = ExtContactsModeEnum.On;
							}
							ridMethodBO.Method.Timetable.TimetableEntry.Add(p);
						}
						if(contact2 != 0)
						{
							Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts p = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)ridMethodBO.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
							p.Time = time;
							p.Contact = ExtContactsEnum.Contact2;
							if(contact2 == 1)
							{
								p.ContactState = ExtContactsModeEnum.Off;
							}
							else
							{
								p.ContactState = ExtContactsModeEnum.On;
							}
							ridMethodBO.Method.Timetable.TimetableEntry.Add(p);
						}
						if(contact3 != 0)
						{
							Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts p = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)ridMethodBO.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
							p.Time = time;
							p.Contact = ExtContactsEnum.Contact3;
							if(contact3 == 1)
							{
								p.ContactState = ExtContactsModeEnum.Off;
							}
							else
							{
								p.ContactState = ExtContactsModeEnum.On;
							}
							ridMethodBO.Method.Timetable.TimetableEntry.Add(p);
						}
						if(contact4 != 0)
						{
							Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts p = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)ridMethodBO.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
							p.Time = time;
							p.Contact = ExtContactsEnum.Contact4;
							if(contact4 == 1)
							{
								p.ContactState = ExtContactsModeEnum.Off;
							}
							else
							{
								p.ContactState = ExtContactsModeEnum.On;
							}
							ridMethodBO.Method.Timetable.TimetableEntry.Add(p);
						}
					}
					catch(Exception ex)
					{
						scope.TraceError("Contacts TimeTable");
						scope.TraceException(ex);
					}
				}


				try 
				{
					// Serialization is the only step whose failure changes the return value. Every
					// earlier failure only reaches the trace.
					strMigratedMethod = ridMethodBO.SerializeCurrentMethod();
					return true;
				}
				catch(Exception ex)
				{
					// On failure, the message and stack trace are shown in a dialog titled with
					// the exception source, and false is returned with the method string still
					// empty.
					string msg = ex.Message + "\n" + ex.StackTrace;
					System.Windows.Forms.MessageBox.Show(msg, ex.Source);    
					return false;
				}
			}
		}
	}
}
