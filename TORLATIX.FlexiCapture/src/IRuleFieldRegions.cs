/*
 * Wraps the COM collection of field regions that IRuleField.Regions returns, with Count, an
 * integer indexer and foreach enumeration.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(4160)]
    [Guid("BA2D9EA3-BED5-421D-B922-7DDB4B28292C")]
    [ComImport]
    public interface IRuleFieldRegions : IEnumerable
    {
        /// <summary>
        /// The custom marshaler turns the COM enumerator into a .NET IEnumerator, and the new
        /// modifier makes foreach call this member instead of the inherited one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Dispatch id 0 makes this indexer the COM default member.
        /// </summary>
        [DispId(0)]
        IRuleFieldRegion this[[In] int Index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        int Count
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
