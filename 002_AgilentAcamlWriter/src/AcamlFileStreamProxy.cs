using Agilent.Acaml13.Utilities;
using System;
using System.IO;

namespace Agilent.AcamlWriter
{
    /// <summary>
    /// Holds an unpacked file in a temporary file so it can be read as a seekable stream, and
    /// deletes that file on dispose.
    /// </summary>
    class AcamlFileStreamProxy : IDisposable
    {
        private string _fileName;
        private Stream _stream;
        private bool _disposed;

        internal AcamlFileStreamProxy(string acamlFileName, bool validateCheckSum, bool validateSchema)
        {
            // GetTempFileName creates an empty file, so OpenOrCreate opens it rather than creating
            // a new one.
            _fileName = Path.GetTempFileName();
            _stream = File.Open(_fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

            // If this throws, the temporary file remains, since the constructor never completes
            // and Dispose cannot be called.
            AcamlFile.Open(acamlFileName, _stream, validateCheckSum, validateSchema);
        }

        /// <summary>
        /// Provides an empty temporary stream for callers that fill it themselves.
        /// </summary>
        internal AcamlFileStreamProxy()
        {
            _fileName = Path.GetTempFileName();
            _stream = File.Open(_fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        internal Stream Stream
        {
            get { return _stream; }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppress the garbage collector from calling dispose since we've already taken care of cleaning up.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The stream must be closed before File.Delete, otherwise the open handle blocks deletion.
        /// A second call does nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_stream != null)
                    {
                        _stream.Dispose();
                    }
                    // Delete the temporary file
                    if (!String.IsNullOrEmpty(_fileName) && File.Exists(_fileName))
                    {
                        File.Delete(_fileName);
                    }
                }
                // Cause dereferencing, the stream may not have been disposed or the object to be finalized at this point.
                _stream = null;
                _fileName = String.Empty;
                _disposed = true;
            }
        }
    }
}
