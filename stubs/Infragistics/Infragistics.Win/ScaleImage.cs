// Stand-in for the Infragistics enum of when a picture box scales its image.
namespace Infragistics.Win
{
    public enum ScaleImage
    {
        Default,
        Never,
        Always
    }
}
