/*
 * Path helpers for repository paths, which carry their own directory separator character.
 */
namespace Agilent.ClientServices.Storage
{
    public interface IVcsPath
    {
        string GetDirectoryName(string path);

        string GetFileName(string path);

        string Combine(string directoryName, string fileName);

        char DirectorySeparatorChar { get; }

        /// <summary>
        /// Query form of target path validation; CheckValidTargetPath is the void form, which
        /// returns no verdict.
        /// </summary>
        bool IsValidTargetPath(string targetPath);

        void CheckValidTargetPath(string targetPath);
    }
}
