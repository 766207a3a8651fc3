/*
 * Resolves a translated method for one module. The source is either inline XML or a file to read.
 * If the instrument permits setup editing, the module adapter's modal editor lets the user resolve
 * it. The result is then saved as a method file under the destination directory, with import
 * metadata taken from the module registration. The constructor validates both locations, and
 * ResolveTranslatedMethod does the work.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    class ResolveTranslatedMethodHelper
    {
        /// <summary>
        /// Supplies the module adapter (config XML, editor and storage name), the cancel action and
        /// the registration id used while resolving.
        /// </summary>
        readonly ModuleInfo m_ModuleInfo;

        readonly string m_strDestinationData;
        readonly string m_strSourceData;

        ///////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///   ResolveTranslatedMethodHelper
        /// </summary>
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public ResolveTranslatedMethodHelper(string strSourceData, string strDestinationData, ModuleInfo moduleInfo)
        {
            m_ModuleInfo = moduleInfo;

            // The inputs are trimmed before the checks, so a whitespace-only source or destination
            // counts as empty and is rejected.
            m_strSourceData = strSourceData.Trim();
            m_strDestinationData = strDestinationData.Trim();

            if (string.IsNullOrEmpty(m_strSourceData))
            {
                throw new ArgumentException("Invalid Source: '" + m_strSourceData + "'");
            }
            if (string.IsNullOrEmpty(m_strDestinationData))
            {
                throw new ArgumentException("Invalid Destination: '" + m_strDestinationData + "'");
            }
            // The destination is used as a directory path, and one starting with '$' is refused.
            if (m_strDestinationData.StartsWith("$"))
            {
                throw new ArgumentException("Invalid Destination: '" + m_strDestinationData + "'");
            }
        }

        ///////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///   ResolveTranslatedMethod
        /// </summary>
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public GCIDotNetInterface.RESOLVE_METHOD_RETURN_CODES ResolveTranslatedMethod()
        {
            // Starts as cancelled. Only a successful edit and save changes it to
            // METHOD_RESOLVE_COMPLETE.
            GCIDotNetInterface.RESOLVE_METHOD_RETURN_CODES rmRetCode = GCIDotNetInterface.RESOLVE_METHOD_RETURN_CODES.ERROR_CANCELED_DUE_CONTEXT;

            string SourceMethodXML = null;

            // A leading '<' marks inline XML, for example "<Method>..."; anything else, such as
            // "C:\\src\\m.xml", is read as a file.
            if (m_strSourceData.StartsWith("<"))
            {
                SourceMethodXML = m_strSourceData;
            }
            else
            {
                SourceMethodXML = ReadFileStream(m_strSourceData);
            }
            // A file that reads as empty is rejected the same way as an invalid source.
            if (string.IsNullOrEmpty(SourceMethodXML))
            {
                throw new ArgumentException("Invalid Source: '" + m_strSourceData + "'");
            }

            var config = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.ConfigXML;
            string stringMethodXML = null;
            var ok = false;
            // Without the setup-edit permission the user only sees an info message. ok stays
            // false, so the method returns the cancelled code and saves nothing.
            if (!Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Instrument.IsPermitted(Agilent.ChemStation.RapidControl.Common.InstrumentContext.EPermissions.eInstrumentSetupEdit))
            {
                Agilent.ChemStation.RapidControl.Common.AppContext.ShowInfoMessage(Properties.Resources.STR_RESOLVEMETHOD_REQUIRED_NOT_PERMITTED, Properties.Resources.STR_RESOLVEMETHOD_CAPTION);
            }
            else
            {
                // The editor receives the module's config XML, the source XML, an empty string and
                // the module's cancel action. It returns true together with the resolved XML on
                // success.
                ok = m_ModuleInfo.ModuleAdapterInstance.UserInterfaceAdapter.ShowModalResolveMethodEditor(
                    config,  
                    SourceMethodXML,
                    string.Empty,
                    m_ModuleInfo.MethodResolutionCancelAction,
                    out stringMethodXML);
            }
            if (!ok)
            {
                rmRetCode = GCIDotNetInterface.RESOLVE_METHOD_RETURN_CODES.ERROR_CANCELED_DUE_CONTEXT;
            }
            else
            {
                int instanceNr;
                string storageName;
                // The returned method name becomes the saved file name. The storage name and
                // instance number go into the metadata.
                var methodName = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.GetMethodStorageName(out storageName, out instanceNr);

                var otm = new PersistStorage.MethodFile();

                otm.MethodXML = stringMethodXML;

                // The metadata records which registered module and which registration file the
                // method was imported from.
                otm.MethodMetaData.ImportID = m_ModuleInfo.RCModuleRegistration.UniqueModuleID;
                otm.MethodMetaData.ImportSource = "RapidControl.ModuleRegistration.xml";
                otm.MethodMetaData.ModuleInstanceNumber = instanceNr;
                otm.MethodMetaData.ModuleStorageName = storageName;

                otm.ConfigXML = config;
                // The destination directory is created if it is missing, so SaveMethod has a
                // folder to write into.
                if (!Directory.Exists(m_strDestinationData))
                {
                    Directory.CreateDirectory(m_strDestinationData);
                }
                otm.SaveMethod(m_strDestinationData, methodName);

                rmRetCode = GCIDotNetInterface.RESOLVE_METHOD_RETURN_CODES.METHOD_RESOLVE_COMPLETE;
            }
            return rmRetCode;
        }

        ///////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// ReadFileStream
        /// </summary>
        ///////////////////////////////////////////////////////////////////////////////////////////////
        private String ReadFileStream(String path)
        {
            string ret = null;
            FileStream fs = null;
            StreamReader str = null;
            try
            {
                // Exceptions from opening or reading are not caught here, so they propagate out of
                // ResolveTranslatedMethod.
                fs = PersistStorage.RapidControlFileBase.TryOpenFile(path, System.IO.FileMode.Open, FileAccess.Read, FileShare.Read, 2000L);
                fs.Position = 0;
                // The true argument lets the reader detect the encoding from a byte order mark.
                str = new System.IO.StreamReader(fs, true);
                ret = str.ReadToEnd();
            }
            finally
            {
                // The finally block closes the reader and then the stream, so the file is released
                // even when reading throws.
                if (str != null)
                {
                    str.Close();
                    str.Dispose();
                    str = null;
                }
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
            return ret;
        }
    }
}
