/*
 * Locates part of a field on one page. PageIndex picks the page, Rects gives the individual
 * rectangles and SurroundingRect a single rectangle, and Picture returns an image object. All four
 * members are read-only.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using stdole;

    [Guid("913B62C3-7E10-4B48-A182-CD6B2E9F6656")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IRuleFieldRegion
    {
        [DispId(0x60020000)]
        int PageIndex
        {
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020001)]
        IRuleRects Rects
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        IRuleRect SurroundingRect
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IPicture comes from the stdole OLE automation library, so the image arrives as an OLE
        /// picture object rather than a .NET image.
        /// </summary>
        [DispId(0x60020003)]
        IPicture Picture
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020003)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
