/*
 * Holds diagnostic data with two nested RunStartStopType sections, one for run start and one for
 * run stop, plus a flag for each section that says whether it is present. NotifyRunStart and
 * NotifyRunStop move these flags through a run. Reading from a serializer sets each flag according
 * to whether that serialized section is null. Writing hands each section to ToSerObject together
 * with its flag. Both constructors create the nested sections with this object as their parent and
 * register them with RegisterNestedObject.
 */
using System.Collections. 
Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using S = Agilent.LCDrivers.UID.Serializer;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDDiag : LCDiagBaseType, IUIDDiag
    {
        /// <summary>
        /// Presence flags for the two sections. They are changed only through the private setters,
        /// so every real change is reported.
        /// </summary>
        bool m_runStartValid;
        bool m_runStopValid;
        private RunStartStopType m_runStart;
        private RunStartStopType m_runStop;

        /// <summary>
        /// Both sections start empty. Each one is registered with the base so it is handled as a
        /// nested object of this diagnostic record.
        /// </summary>
        public UIDDiag(UIDConfig configuration)
            : base(configuration)
        {
            // Create Sub Business Objects
            m_runStart = new RunStartStopType(this);
            m_runStop = new RunStartStopType(this);

            // Add Sub Business Objects to collection list
            RegisterNestedObject(m_runStart);
            RegisterNestedObject(m_runStop);
        }

        /// <summary>
        /// Only defaultData goes to the base. The nested sections are still created fresh here
        /// rather than taken from defaultData.
        /// </summary>
        public  UIDDiag(UIDConfig configuration, UIDDiag defaultData):
        
            base(configuration, defaultData)
        {
            // Create Sub Business Objects
            m_runStart = new RunStartStopType(this);
            m_runStop = new RunStartStopType(this);

            // Add Sub Business Objects to collection list
            RegisterNestedObject(m_runStart);
            RegisterNestedObject(m_runStop);

             
        }

        /// <summary>The details regarding the start event.</summary>        
        public RunStartStopType RunStart
        {
            get
            {
                return m_runStart;

            }
        }

        /// <summary>
        /// The explicit interface members return the same objects as the public properties.
        /// </summary>
        IRunStartStop IUIDDiag.RunStart
        {
            get { return RunStart; }
        }


        /// <summary>Inidcates if the run start section of the diagnostic data is available.</summary>        
        public bool RunStartSpecified
        {
            get
            {
                return m_runStartValid;
            }
            // The setter is private, so the flag changes only through the Notify methods,
            // OnCopyFrom and OnCopyFromSerializer.
            private set
            {
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        /// <summary>The details regarding the stop event.</summary>        
        public RunStartStopType RunStop
        {
            get
            {
               
                
            return m_runStop;
            }
        }
        IRunStartStop IUIDDiag.RunStop
        {
            get { return RunStop; }
        }

        /// <summary>Inidcates if the run stop section of the diagnostic data is available.</summary>        
        public bool RunStopSpecified
        {
            get
            {
                return m_runStopValid;
            }
            private set
            {
                if (m_runStopValid != value)
                {
                    m_runStopValid = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }


        #region IUIDDiag Members

        /// <summary>
        /// The stop flag is cleared before the start flag is set. After a finished run (start true,
        /// stop true), a new start leaves start true and stop false.
        /// </summary>
        public void NotifyRunStart()
        {
            RunStopSpecified = false;
            RunStartSpecified = true; 
        }

        /// <summary>
        /// Only the stop flag is set; the start flag keeps its value. A start followed by a stop
        /// therefore leaves both flags true.
        /// </summary>
        public void NotifyRunStop()
        {
            RunStopSpecified = true;
        }

        #endregion

        protected override object CreateSerializerObject()
        {
            return new S.UIDDiag();
        }

        /// <summary>
        /// The source must be a UIDDiag. The flags are copied first, and then the contents of each
        /// nested section are copied into the existing objects, which are not replaced.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            
            UIDDiag UIDsrc = (UIDDiag)src;
            RunStartSpecified = UIDsrc.RunStartSpecified;
            RunStopSpecified = UIDsrc.RunStopSpecified;
            RunStart.CopyFrom(UIDsrc.RunStart);
            RunStop.CopyFrom(UIDsrc.RunStop);
        }

        /// <summary>
        /// A missing serialized section gives a false flag. For example, data with RunStart and no
        /// RunStop yields RunStartSpecified true and RunStopSpecified false. The flags are set
        /// before FromSerObject because they are passed to it, along with the matching section of
        /// Default, which must be a UIDDiag.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
          S.UIDDiag sDia = (S.UIDDiag)serObj;
            RunStartSpecified = (sDia.RunStart != null);
            RunStopSpecified = (sDia.RunStop != null);
            BusinessObject.FromSerObject(RunStart, sDia.RunStart, ((UIDDiag)Default).RunStart, RunStartSpecified);
            BusinessObject.FromSerObject(RunStop, sDia.RunStop, ((UIDDiag)Default).RunStop, RunStopSpecified);

        }

        /// <summary>
        /// Each section is handed to ToSerObject together with its presence flag.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            S.UIDDiag sDia = (S.UIDDiag)serObj;

            sDia.RunStart = ToSerObject<S.RunStartStopType>(RunStart, RunStartSpecified);
            sDia.RunStop = ToSerObject<S.RunStartStopType>(RunStop, RunStopSpecified);
        }

    }
}
