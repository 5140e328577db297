// Stand-in for the capture host program: a picture that knows its size and resolution. Nothing is
// rendered here, so the picture operations are not supported.
using System;
using TORLATIX.FlexiCapture;

namespace HostStandIn
{
    public class StandInPicture : IEditablePictureObject
    {
        public StandInPicture(int width, int height, int xResolution, int yResolution)
        {
            Width = width;
            Height = height;
            XResolution = xResolution;
            YResolution = yResolution;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public int XResolution { get; private set; }
        public int YResolution { get; private set; }

        /// <summary>
        /// Handle and every picture operation throw NotSupportedException. Only the size and
        /// resolution taken at construction can be read, while a host picture can be edited and
        /// saved.
        /// </summary>
        public int Handle => throw new NotSupportedException();
        public int hPal { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public short Type => throw new NotSupportedException();
        public bool IsBlackWhite => throw new NotSupportedException();
        public void SaveAs(string _fileName, object _options) => throw new NotSupportedException();
        public IEditablePictureObject CreateEditableCopy() => throw new NotSupportedException();
        public int DetectPageOrientation(object _language) => throw new NotSupportedException();
        public void Rotate(int _angle) => throw new NotSupportedException();
        public void FlipHorizontal() => throw new NotSupportedException();
        public void FlipVertical() => throw new NotSupportedException();
        public void Invert(object _rect) => throw new NotSupportedException();
        public void ConvertToBW(object _threshold) => throw new NotSupportedException();
        public void Deskew(object _byLines, object _byBlackSquares, object _byText) => throw new NotSupportedException();
        public void Despeckle(object _garbageSize) => throw new NotSupportedException();
        public void Erase(string _rectString, object _rColor, object _gColor, object _bColor) => throw new NotSupportedException();
        public void Crop(string _rectString) => throw new NotSupportedException();
        public IEditablePictureObject CutOut(string _rectString) => throw new NotSupportedException();
        public void Scale(int _ratio) => throw new NotSupportedException();
        public void FreeScale(int _newWidth, int _newHeight, int _newResolution) => throw new NotSupportedException();
    }
}
