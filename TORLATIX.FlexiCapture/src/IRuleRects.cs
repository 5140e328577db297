/*
 * Holds the rectangles that IRuleFieldRegion.Rects returns, reached through Count, an integer
 * indexer or foreach.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(4160)]
    [Guid("EA643A15-D4BB-4CBA-8AC7-A301A0F7395A")]
    [ComImport]
    public interface IRuleRects : IEnumerable
    {
        /// <summary>
        /// Redeclaring GetEnumerator with new lets the custom marshaler supply the enumerator,
        /// bridging the COM enumerator to a .NET IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Each indexed read is its own COM call on dispatch id 0, the default member.
        /// </summary>
        [DispId(0)]
        IRuleRect this[[In] int index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020002)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x60020002)]
            get;
        }
    }
}
