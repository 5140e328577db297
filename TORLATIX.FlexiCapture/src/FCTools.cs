/*
 * A static facade that forwards every call to a single IFlexiCaptureTools provider stored once
 * through Initialize. Initialize must run before any other member; until then provider is null and
 * every call throws a NullReferenceException. Overloads without the optional parameters pass
 * Type.Missing, which COM treats as an omitted argument.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public static class FCTools
    {
        /// <summary>
        /// Shared by every member and set only through Initialize.
        /// </summary>
        private static IFlexiCaptureTools provider;

        /// <summary>
        /// Hidden from IntelliSense. A second call with a non-null provider already stored throws
        /// NotSupportedException, but passing null leaves the field null, so a later call still
        /// succeeds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void Initialize(IFlexiCaptureTools provider)
        {
            if (FCTools.provider != null)
            {
                throw new NotSupportedException();
            }
            FCTools.provider = provider;
        }

        public static IExportImageSavingOptions NewImageSavingOptions()
        {
            return provider.NewImageSavingOptions();
        }

        public static string Rect([In] int _left, [In] int _top, [In] int _right, [In] int _bottom)
        {
            return provider.Rect(_left, _top, _right, _bottom);
        }

        public static bool IsModuleAllowedByLicense([In] string _authorId, [In] string _moduleName)
        {
            return provider.IsModuleAllowedByLicense(_authorId, _moduleName);
        }

        public static IEditablePictureObject LoadImage([In] string _path, [In, Optional] object pageNumber)
        {
            return provider.LoadImage(_path, pageNumber);
        }

        /// <summary>
        /// Type.Missing marks pageNumber as omitted, so the provider applies its own default.
        /// </summary>
        public static IEditablePictureObject LoadImage([In] string _path)
        {
            return provider.LoadImage(_path, Type.Missing);
        }

        public static void ShowMessage([In] string _text, [In, Optional] object _isError)
        {
            provider.ShowMessage(_text, _isError);
        }

        public static void ShowMessage([In] string _text)
        {
            // _isError is omitted here, so the provider decides how to show the message.
            provider.ShowMessage(_text, Type.Missing);
        }

        public static IPageClassificationResult ClassifyPage([In] IPage _page, [In, Optional] object _processingCallback, [In, Optional] object _detectClassesWithoutLayout)
        {
            return provider.ClassifyPage(_page, _processingCallback, _detectClassesWithoutLayout);
        }

        public static IPageClassificationResult ClassifyPage([In] IPage _page, [In, Optional] object _processingCallback)
        {
            return provider.ClassifyPage(_page, _processingCallback, Type.Missing);
        }

        public static IPageClassificationResult ClassifyPage([In] IPage _page)
        {
            // Both the callback and the _detectClassesWithoutLayout flag are left out by passing
            // Type.Missing.
            return provider.ClassifyPage(_page, Type.Missing, Type.Missing);
        }

        /// <summary>
        /// The bitmap handle is passed as a 32-bit int, and the resolution may be omitted.
        /// </summary>
        public static IEditablePictureObject PictureFromHBitmap([In] int _bitmap, [In, Optional] object _resolution)
        {
            return provider.PictureFromHBitmap(_bitmap, _resolution);
        }

        public static IEditablePictureObject PictureFromHBitmap([In] int _bitmap)
        {
            return provider.PictureFromHBitmap(_bitmap, Type.Missing);
        }

        /// <summary>
        /// Read from the provider on every access and never cached here.
        /// </summary>
        public static IUserSessionInfo CurrentUserSession
        {
            get
            {
                return provider.CurrentUserSession;
            }
        }
    }
}
