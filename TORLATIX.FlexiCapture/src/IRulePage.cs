/*
 * Gives read-only information about one page: where its image came from, as a type, a source
 * string, a page number within that source and a sub-path, plus the page's rectangle. Every member
 * has only a getter.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(4160)]
    [Guid("BDC82233-C10B-4BCD-9D8E-D29B22ACBB7F")]
    [ComImport]
    public interface IRulePage
    {
        /// <summary>
        /// Strings here are marshaled as BSTR, which the runtime converts to .NET strings and frees
        /// after each call.
        /// </summary>
        [DispId(0x60020000)]
        string ImageSourceType
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020001)]
        string ImageSource
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        int ImageSourcePageNumber
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020003)]
        string ImageSourceFileSubPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020003)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Rect returns an IRuleRect, so reading its edges takes one more COM call per edge.
        /// </summary>
        [DispId(0x60020004)]
        IRuleRect Rect
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
