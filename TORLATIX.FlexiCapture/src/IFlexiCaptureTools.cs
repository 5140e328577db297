namespace TORLATIX.FlexiCapture
{
    /// <summary>
    /// The host's tools that FCTools forwards every call to. The host hands its implementation to
    /// FCTools.Initialize; an omitted optional argument arrives as Type.Missing.
    /// </summary>
    public interface IFlexiCaptureTools
    {
        IExportImageSavingOptions NewImageSavingOptions();

        string Rect(int _left, int _top, int _right, int _bottom);

        bool IsModuleAllowedByLicense(string _authorId, string _moduleName);

        IEditablePictureObject LoadImage(string _path, object pageNumber);

        IEditablePictureObject PictureFromHBitmap(int _bitmap, object _resolution);

        void ShowMessage(string _text, object _isError);

        IPageClassificationResult ClassifyPage(IPage _page, object _processingCallback, object _detectClassesWithoutLayout);

        IUserSessionInfo CurrentUserSession { get; }
    }
}
