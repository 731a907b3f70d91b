using System.IO.Ports;

namespace AppControl
{
    /// <summary>
    /// 串口
    /// </summary>
    public class MySerialPort : SerialPort
    {
    }
}
