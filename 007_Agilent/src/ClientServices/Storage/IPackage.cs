/*
 * Packs a source path into one target file and unpacks a file into a target path.
 */
namespace Agilent.ClientServices.Storage
{
    public interface IPackage
    {
        void Compress(string sourcePath, string targetFilePath);

        void Uncompress(string sourceFilePath, string targetPath);
    }
}
