/*
 * Builds and parses the device frames. Pack wraps a payload in header, id, command, length and
 * additive checksum; Unpack reverses this and rejects malformed frames. CommandFormat turns an
 * object into a payload by reflection through ToBytes and Write, while BuildBlock writes the
 * firmware-block payload by hand. FromBytes and Read fill an object back from bytes in the same
 * field order. Ask, DataLen and PresetDel each carry one uint field as upgrade payloads.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace AppHelper
{
    /// <summary>
    /// 组帧。请求帧和应答帧格式相同，多字节值均为小端：
    ///   0xA5 0x5A | u32 proId | u16 cmd | u16 len | payload[len] | u8 check
    ///   check = proId 到 payload 末尾各字节之和 mod 256
    /// 应答 payload = u32 err | data…，cmd 与请求相同。
    /// payload 对象按公共实例字段的声明顺序序列化：byte/sbyte 1 字节，short/ushort 2，int/uint/float 4，
    /// byte[] 为 u8 长度 + 数据，嵌套的类/结构按其字段递归。
    /// 升级命令：0x100 Ask，0x101 DataLen，0x102 固件块（u32 index | u16 n | n 字节），0x103 PresetDel。
    /// </summary>
    public static class BuildFrame
    {
        /// <summary>
        /// E.g. new DataLen { Len = 1000 } gives payload E8 03 00 00 and a 15-byte frame.
        /// </summary>
        public static byte[] CommandFormat(uint proId, ushort cmd, object payload)
        {
            return Pack(proId, cmd, ToBytes(payload));
        }

        /// <summary>
        /// 固件块：data 中从 start 起 len 字节，index 为块序号（0 起）
        /// </summary>
        public static byte[] BuildBlock(uint proId, byte[] data, int start, int len, int index)
        {
            // BinaryWriter writes little-endian; e.g. block 2 with 256 bytes gives a 262-byte
            // payload (4 index, 2 length, 256 data) and a 273-byte frame. start and len must lie
            // inside data, or Write throws.
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write((uint)index);
            w.Write((ushort)len);
            w.Write(data, start, len);
            return Pack(proId, 0x102, ms.ToArray());
        }

        public static byte[] Pack(uint proId, ushort cmd, byte[] payload)
        {
            // There are 11 fixed bytes: 2 header, 4 proId, 2 cmd, 2 len and 1 check; a 3-byte
            // payload gives a 14-byte frame.
            byte[] frame = new byte[11 + payload.Length];
            frame[0] = 0xA5;
            frame[1] = 0x5A;
            BitConverter.GetBytes(proId).CopyTo(frame, 2);
            BitConverter.GetBytes(cmd).CopyTo(frame, 6);
            BitConverter.GetBytes((ushort)payload.Length).CopyTo(frame, 8);
            payload.CopyTo(frame, 10);
            // The check is computed last, once every byte it sums is in place.
            frame[frame.Length - 1] = Check(frame);
            return frame;
        }

        /// <summary>
        /// 拆帧：检查帧头、长度和校验
        /// </summary>
        public static bool Unpack(byte[] frame, out uint proId, out ushort cmd, out byte[] payload)
        {
            proId = 0;
            cmd = 0;
            payload = null;
            // 11 bytes is the shortest possible frame, one with an empty payload.
            if (frame == null || frame.Length < 11 || frame[0] != 0xA5 || frame[1] != 0x5A) return false;
            int len = BitConverter.ToUInt16(frame, 8);
            // The length must match exactly, so trailing padding makes a frame fail; the USB
            // receiver trims to 11+len before calling this.
            if (frame.Length != 11 + len || frame[frame.Length - 1] != Check(frame)) return false;
            proId = BitConverter.ToUInt32(frame, 2);
            cmd = BitConverter.ToUInt16(frame, 6);
            payload = new byte[len];
            Array.Copy(frame, 10, payload, 0, len);
            return true;
        }

        private static byte Check(byte[] frame)
        {
            byte sum = 0;
            // Byte addition wraps, giving the sum mod 256; e.g. proId 1, cmd 0x100 and a 4-byte
            // zero payload sum 01+01+04 = 6. The header and the check slot itself are skipped.
            for (int i = 2; i < frame.Length - 1; i++) sum += frame[i];
            return sum;
        }

        public static byte[] ToBytes(object obj)
        {
            MemoryStream ms = new MemoryStream();
            Write(new BinaryWriter(ms), obj);
            return ms.ToArray();
        }

        /// <summary>
        /// ToBytes 的逆过程：从 data[offset] 起填充 obj 的字段，返回读取的字节数
        /// </summary>
        public static int FromBytes(byte[] data, int offset, object obj)
        {
            // The stream covers only data from offset onward, so Position is the count this object
            // consumed; e.g. a DataLen read at offset 4 returns 4.
            MemoryStream ms = new MemoryStream(data, offset, data.Length - offset);
            Read(new BinaryReader(ms), obj);
            return (int)ms.Position;
        }

        private static FieldInfo[] Fields(Type t)
        {
            // GetFields does not promise an order, so sorting by MetadataToken keeps the
            // declaration order in practice; Write and Read both rely on it for matching layouts.
            return t.GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken).ToArray();
        }

        private static void Write(BinaryWriter w, object obj)
        {
            // Unsupported primitives such as long, double, bool or char, as well as enums and
            // strings, throw NotSupportedException with the field name; any other type is written
            // recursively as a nested object.
            foreach (FieldInfo f in Fields(obj.GetType()))
            {
                object v = f.GetValue(obj);
                // Each value is written little-endian; e.g. ushort 0x0102 becomes 02 01.
                if (v is byte) w.Write((byte)v);
                else if (v is sbyte) w.Write((sbyte)v);
                else if (v is short) w.Write((short)v);
                else if (v is ushort) w.Write((ushort)v);
                else if (v is int) w.Write((int)v);
                else if (v is uint) w.Write((uint)v);
                else if (v is float) w.Write((float)v);
                else if (f.FieldType == typeof(byte[]))
                {
                    // A null array is written as length 0 with no data.
                    byte[] b = (byte[])v ?? new byte[0];
                    // The one-byte length prefix is what Read consumes with ReadByte before
                    // ReadBytes.
                    w.Write((byte)b.Length);
                    w.Write(b);
                }
                else if (f.FieldType.IsPrimitive || f.FieldType.IsEnum || v is string) throw new NotSupportedException(f.Name);
                else Write(w, v);
            }
        }

        private static void Read(BinaryReader r, object obj)
        {
            foreach (FieldInfo f in Fields(obj.GetType()))
            {
                Type t = f.FieldType;
                // Dispatch uses the declared field type, because the current value may be a
                // default or null. If the data runs out, ReadBytes returns fewer bytes, while the
                // other reads throw EndOfStreamException.
                if (t == typeof(byte)) f.SetValue(obj, r.ReadByte());
                else if (t == typeof(sbyte)) f.SetValue(obj, r.ReadSByte());
                else if (t == typeof(short)) f.SetValue(obj, r.ReadInt16());
                else if (t == typeof(ushort)) f.SetValue(obj, r.ReadUInt16());
                else if (t == typeof(int)) f.SetValue(obj, r.ReadInt32());
                else if (t == typeof(uint)) f.SetValue(obj, r.ReadUInt32());
                else if (t == typeof(float)) f.SetValue(obj, r.ReadSingle());
                else if (t == typeof(byte[])) f.SetValue(obj, r.ReadBytes(r.ReadByte()));
                else if (t.IsPrimitive || t.IsEnum || t == typeof(string)) throw new NotSupportedException(f.Name);
                else
                {
                    // An existing nested instance is filled in place; a null one is created with
                    // its parameterless constructor.
                    object v = f.GetValue(obj) ?? Activator.CreateInstance(t);
                    Read(r, v);
                    f.SetValue(obj, v);                     //结构是装箱副本，写回
                }
            }
        }
    }

    /// <summary>
    /// 0x100 请求：0 请求固件信息，1 执行固件
    /// </summary>
    public class Ask
    {
        public uint AskId;
    }

    /// <summary>
    /// 0x101 固件数据长度
    /// </summary>
    public class DataLen
    {
        public uint Len;
    }

    /// <summary>
    /// 0x103 删除硬件预设：1 删除，0 保留
    /// </summary>
    public class PresetDel
    {
        public uint Del;
    }
}
