/*
 * Manages a set of attachments keyed by name. Names lists them, IsEmpty and Has test for them, Get
 * and AddNew return an IUserAttachment, and Delete removes one. Every lookup takes the name as a
 * BSTR, so the same string identifies an attachment across Has, Get and Delete.
 */
namespace TORLATIX.FlexiCapture
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(4160)]
    [Guid("0EF20354-E3E6-49D3-B351-AAC014878B63")]
    [ComImport]
    public interface IUserAttachments
    {
        /// <summary>
        /// Names comes back as an IVARIANTArray, not a .NET array, so reading it goes through that
        /// interface.
        /// </summary>
        [DispId(0x60020000)]
        IVARIANTArray Names
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020001)]
        bool IsEmpty
        {
            [DispId(0x60020001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Has([In, MarshalAs(UnmanagedType.BStr)] string _name);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IUserAttachment Get([In, MarshalAs(UnmanagedType.BStr)] string _name);

        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUserAttachment AddNew([In, MarshalAs(UnmanagedType.BStr)] string _name);

        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.BStr)] string _name);
    }
}
