// Stand-in for the ECM storage's path rules: repository locations are separated by '/'.
using System;
using Agilent.ClientServices.Storage;

namespace Agilent.ChemStation.Ecm
{
    public class EcmPath : IVcsPath
    {
        public const char Separator = '/';

        public char DirectorySeparatorChar
        {
            get { return Separator; }
        }

        public string GetDirectoryName(string path)
        {
            throw new NotSupportedException();
        }

        public string GetFileName(string path)
        {
            throw new NotSupportedException();
        }

        public string Combine(string directoryName, string fileName)
        {
            throw new NotSupportedException();
        }

        public bool IsValidTargetPath(string targetPath)
        {
            throw new NotSupportedException();
        }

        public void CheckValidTargetPath(string targetPath)
        {
            throw new NotSupportedException();
        }
    }
}
