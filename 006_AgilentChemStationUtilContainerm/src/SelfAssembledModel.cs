/*
 * Holds the state behind a container-assembly dialog: the data paths, the one selected, a method
 * path and a destination folder name. Every setter, and ReadData, calls the update callback given
 * to the constructor so the view can refresh. ReadData has to run before DataPaths or
 * CompleteDestinationPath are used. The Validate methods check the folder and the method before
 * the caller goes on.
 */
using System;
using System.Collections;

namespace Agilent.ChemStation.Util.Containermigration
{
    public class SelfAssembledModel
    {
        private string mSelectedDataPath;
        private ArrayList mDataPathCollection;
        private string mMethodName;
        private string mDestinationFolder;
        /// <summary>
        /// Invoked after each state change, so it must be non-null before any setter or ReadData
        /// runs.
        /// </summary>
        private UpdateForm mUpdateView;

        public string SelectedDataPath 
        { 
            get
            {
                return mSelectedDataPath;
            }
            set
            {
                mSelectedDataPath = value;
                this.mUpdateView.Invoke();
            }
        }
        public ArrayList DataPaths 
        { 
            get
            {
                return mDataPathCollection;
            }
        }

        public string MethodName 
        {
            get 
            {
                return mMethodName;
            }
            set
            {
                mMethodName = value;
                this.mUpdateView.Invoke();
            }
        }

        public string DestinationFolder 
        {
            get
            {
                return mDestinationFolder;
            }
            set
            {
                mDestinationFolder = value;
                this.mUpdateView.Invoke();
            }
        }

        /// <summary>
        /// Joins the selected path and the folder name; for example, C:\Data and Run1 give
        /// C:\Data\Run1.
        /// </summary>
        public string CompleteDestinationPath
        {
            get
            {
                return System.IO.Path.Combine(SelectedDataPath, DestinationFolder);
            }
        }

        public SelfAssembledModel(UpdateForm updateDisplay)
        {
            mUpdateView = updateDisplay;
        }

        public void ReadData(string dataPaths, string methodPathAndFile)
        {
            if (string.IsNullOrEmpty(dataPaths))
            {
                throw new ArgumentNullException(dataPaths);
            }

            // Splits on | and drops empty entries, so C:\Data||D:\Data yields two paths and
            // selects C:\Data. Input made only of separators leaves the list empty, and indexing
            // [0] then throws.
            mDataPathCollection = new ArrayList(dataPaths.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries));
            mSelectedDataPath = (string)mDataPathCollection[0];
            mDestinationFolder = string.Empty;
            mMethodName = methodPathAndFile;
            mUpdateView.Invoke();
        }

        /// <summary>
        /// With skipEmpty true, an empty folder passes. Otherwise the checks run in this order:
        /// empty, invalid file-name characters, already existing under the selected path, and
        /// rooted. Rejections for bad characters or a rooted name clear the folder through the
        /// property, which refreshes the view.
        /// </summary>
        public bool ValidateDestination(ref string errorMessage, bool skipEmpty)
        {
            if (true == skipEmpty && string.IsNullOrEmpty(mDestinationFolder))
            {
                errorMessage = string.Empty;
                return true;
            }

            if (string.IsNullOrEmpty(mDestinationFolder))
            {
                errorMessage = Properties.Resources.MsgDestinationName;
                return false;
            }

            char[] invalidFilenameChars = System.IO.Path.GetInvalidFileNameChars();

            if (mDestinationFolder.IndexOfAny(invalidFilenameChars) != -1)
            {
                DestinationFolder = string.Empty;
                errorMessage = Properties.Resources.MsgDestinationName;
                return false;
            }

            if (System.IO.Directory.Exists(CompleteDestinationPath))
            {
                errorMessage = Properties.Resources.MsgDestExists;
                return false;
            }

            if (System.IO.Path.IsPathRooted(mDestinationFolder))
            {
                DestinationFolder = string.Empty;
                errorMessage = Properties.Resources.MsgDestinationName;
                return false;
            }
            errorMessage = string.Empty;
            return true;
        }

        public bool ValidateMethod(ref string errorMessage)
        {
            // Only the file-name part counts: C:\Methods\ yields an empty name and fails, while
            // C:\Methods\Def passes.
            string _tempstring = System.IO.Path.GetFileName(mMethodName);
            if (string.IsNullOrEmpty(_tempstring))
            {
                errorMessage = Properties.Resources.MsgPleaseSpecifyMethod;
                return false;
            }
            errorMessage = string.Empty;
            return true;
        }
    }
}
