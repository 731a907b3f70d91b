/*
 * Adds settable Channel, EqIndex, HlpfType and Tag properties to System.Timers.Timer; the timer
 * itself never reads them.
 */
namespace AppControl
{
    /// <summary>
    /// 延时发送定时器：记下要发送的通道和频段
    /// </summary>
    public class MyTimer : System.Timers.Timer
    {
        public string Channel { get; set; }

        public int EqIndex { get; set; }

        public string HlpfType { get; set; }

        public object Tag { get; set; }
    }
}
