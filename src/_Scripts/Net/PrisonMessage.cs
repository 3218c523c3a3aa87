using _Scripts.Net.Protobuf;

namespace _Scripts.Net
{
    /// <summary>
    /// 发往服务器的消息: the envelope NetManager writes.
    /// </summary>
    public class PrisonMessage
    {
        public Msg Msg { get; set; }
    }
}
