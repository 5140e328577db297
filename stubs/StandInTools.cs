// Stand-in for the capture host program: the tools it hands to FCTools.Initialize. It renders and
// recognises nothing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using TORLATIX.FlexiCapture;

namespace HostStandIn
{
    public class StandInTools : IFlexiCaptureTools
    {
        public IExportImageSavingOptions NewImageSavingOptions()
        {
            return new StandInImageSavingOptions();
        }

        public string Rect(int _left, int _top, int _right, int _bottom)
        {
            return String.Format("{0},{1},{2},{3}", _left, _top, _right, _bottom);
        }

        /// <summary>
        /// No licence is held here, so every module is refused.
        /// </summary>
        public bool IsModuleAllowedByLicense(string _authorId, string _moduleName)
        {
            return false;
        }

        public IEditablePictureObject LoadImage(string _path, object pageNumber)
        {
            // Only width and resolution are read before the image is disposed. The result cannot
            // be edited or saved, unlike the picture the host loads.
            using (Image image = Image.FromFile(_path))
            {
                if (pageNumber != Type.Missing)
                    image.SelectActiveFrame(FrameDimension.Page, Convert.ToInt32(pageNumber));
                return new StandInPicture(image.Width, image.Height, (int)image.HorizontalResolution, (int)image.VerticalResolution);
            }
        }

        public IEditablePictureObject PictureFromHBitmap(int _bitmap, object _resolution)
        {
            using (Bitmap bitmap = Image.FromHbitmap(new IntPtr(_bitmap)))
            {
                if (_resolution == Type.Missing)
                    return new StandInPicture(bitmap.Width, bitmap.Height, (int)bitmap.HorizontalResolution, (int)bitmap.VerticalResolution);
                return new StandInPicture(bitmap.Width, bitmap.Height, Convert.ToInt32(_resolution), Convert.ToInt32(_resolution));
            }
        }

        public void ShowMessage(string _text, object _isError)
        {
            // The text goes to the console, and to standard error when _isError is true, where the
            // host shows the message to the user.
            if (_isError != Type.Missing && Convert.ToBoolean(_isError))
                Console.Error.WriteLine(_text);
            else
                Console.WriteLine(_text);
        }

        public IPageClassificationResult ClassifyPage(IPage _page, object _processingCallback, object _detectClassesWithoutLayout)
        {
            return new StandInClassificationResult(_page, _processingCallback, _detectClassesWithoutLayout);
        }

        public IUserSessionInfo CurrentUserSession
        {
            get { return new StandInUserSession(); }
        }
    }

    /// <summary>
    /// Nothing is classified here: the result only keeps what it was asked with.
    /// </summary>
    public class StandInClassificationResult : IPageClassificationResult
    {
        public StandInClassificationResult(IPage page, object processingCallback, object detectClassesWithoutLayout)
        {
            Page = page;
            ProcessingCallback = processingCallback;
            DetectClassesWithoutLayout = detectClassesWithoutLayout;
        }

        public IPage Page { get; private set; }
        public object ProcessingCallback { get; private set; }
        public object DetectClassesWithoutLayout { get; private set; }
    }

    public class StandInUserSession : IUserSessionInfo
    {
        public int SessionId => throw new NotSupportedException();
        public int PrincipalId => throw new NotSupportedException();
        public string UserName { get { return Environment.UserName; } }
    }
}
