/*
 * Enumerations of export options: batch kind, image file format, whether output goes together or
 * separately, color mode and quality level, each member with an explicit integer value.
 */
namespace TelneTia.TORLATIXConnector
{
    public enum BatchType
    {
        Simple = 0,
        Compound = 1
    }

    public enum ImageType
    {
        TIF = 0,
        BMP = 1,
        JPG = 2,
        PNG = 3,
        PDF = 4
    }

    public enum OutputType
    {
        Together = 0,
        Separately = 1
    }

    public enum ImageColor
    {
        Color = 0,
        Grayscale = 1,
        Halftone = 2
    }

    public enum ImageQuality
    {
        Best = 0,
        High = 1,
        Normal = 2,
        Low = 3,
        None = 4
    }
}
