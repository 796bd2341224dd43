using System;
using System.Runtime.InteropServices;

namespace dorraNo.IO
{
    /// <summary>
    /// This interface is ONLY available for COM interop.
    /// </summary>
    [Obsolete("This member is only available for COM interop."), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("048D32A8-B4AF-3284-8079-0B932C8DD9D3")]
    public interface ISystem_COMEventSink
    {
        /// <summary>
        /// This event is ONLY available for COM interop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void NewIOEventC(IEvent newEvent);
    }
}
