/*
 * Converts objects to and from bytes with BinaryFormatter, each call over its own MemoryStream;
 * DeserializeObject returns the root object, which the caller casts back to the type that was
 * serialized.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace AppHelper
{
    /// <summary>
    /// 对象与字节的转换（.cfg/.MF 文件）
    /// </summary>
    public static class ObjHelper
    {
        public static byte[] SerializeObject(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object DeserializeObject(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
