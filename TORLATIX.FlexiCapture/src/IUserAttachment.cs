/*
 * Models one named attachment as a resizable byte buffer that can also be read or written as a
 * string, copied to or loaded from a file, and uploaded. The indexer reads or writes one byte per
 * COM call, while AsString, ToFile and FromFile move the whole content in one call. Count reports
 * the current size and SetSize changes it.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(4160)]
    [Guid("AA330598-5ED4-4AD0-9A5D-2C74413D721C")]
    [ComImport]
    public interface IUserAttachment
    {
        /// <summary>
        /// Reading n bytes through this indexer costs n round trips to the COM object.
        /// </summary>
        [DispId(0)]
        byte this[[In] int _index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x60020002)]
        int Count
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Count has no setter, so SetSize is the only member here that changes the size.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize(int _size);

        [DispId(0x60020004)]
        string Name
        {
            [DispId(0x60020004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x60020005)]
        string AsString
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020005)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020005)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ToFile([In, MarshalAs(UnmanagedType.BStr)] string _fileName);

        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FromFile([In, MarshalAs(UnmanagedType.BStr)] string _fileName);

        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UploadAttachment();
    }
}
