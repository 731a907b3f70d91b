// 替身 (stand-in) for the USB HID library UsbLibrary: UsbHidPort and SpecifiedDevice with only the members
// UsbDataSend calls. It opens no operating-system HID device: it attaches to the simulated DSP device
// (DspDevice.cs), hands it the 64-byte output reports written with SendData, and raises OnDataRecieved with
// the device's 65-byte input reports (report id 0 + 64 bytes), on the device's thread.
using System;

namespace UsbLibrary
{
    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    /// <summary>
    /// HID 端口：按 VendorId/ProductId 找设备，找到后 SpecifiedDevice 不为 null
    /// </summary>
    public class UsbHidPort
    {
        public int VendorId { get; set; }
        public int ProductId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }
        public event DataRecievedEventHandler OnDataRecieved;

        public void CheckDevicePresent()
        {
            SpecifiedDevice = DspDevice.Present(VendorId, ProductId) ? new SpecifiedDevice(this) : null;
        }

        internal void Recieved(byte[] report)
        {
            DataRecievedEventHandler h = OnDataRecieved;
            if (h != null) h(this, new DataRecievedEventArgs(report));
        }
    }

    /// <summary>
    /// 打开的设备；Dispose 后不再收发
    /// </summary>
    public class SpecifiedDevice : IDisposable
    {
        private volatile UsbHidPort _port;

        internal SpecifiedDevice(UsbHidPort port)
        {
            _port = port;
        }

        /// <summary>
        /// 写一个输出报告（64 字节）
        /// </summary>
        public void SendData(byte[] data)
        {
            if (_port != null) DspDevice.Write(this, data);
        }

        internal void Deliver(byte[] report)
        {
            UsbHidPort port = _port;
            if (port != null) port.Recieved(report);
        }

        public void Dispose()
        {
            _port = null;
        }
    }
}
