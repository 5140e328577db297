namespace TORLATIX.FlexiCapture
{
    // Host objects that the interop declarations pass around without calling any member of.

    public interface IProperties
    {
    }

    public interface IProject
    {
    }

    public interface IPageClassificationResult
    {
    }

    public interface IFR65Fields
    {
    }

    public interface IFR65Errors
    {
    }

    public interface IFieldRegions
    {
    }

    public interface IPictureObject
    {
    }
}
