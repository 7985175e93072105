// Stand-in for the hessiancsharp library: reads Hessian 1.0 calls, replies, faults and values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace hessiancsharp.io
{
    /// <summary>
    /// Hessian 1.0 reader. Values are decoded into the expected type where one is given
    /// (null or typeof(object) leaves the choice to the reader).
    /// </summary>
    public class CHessianInput
    {
        private readonly Stream stream;
        private readonly byte[] buffer = new byte[8192];
        private readonly List<object> refs = new List<object>();
        private int position;
        private int length;

        public CHessianInput(Stream s)
        {
            stream = s;
        }

        /// <summary>Reads 'c' 1 0 [headers] 'm' method args... 'z' and returns the method name.</summary>
        public string ReadCall(out object[] args)
        {
            int tag = Begin('c');
            if (tag != 'm')
            {
                throw Unexpected(tag, "'m'");
            }
            string method = ReadChars(ReadUInt16(), new StringBuilder()).ToString();
            List<object> list = new List<object>();
            for (tag = ReadByte(); tag != 'z'; tag = ReadByte())
            {
                list.Add(ReadValue(tag, null));
            }
            args = list.ToArray();
            return method;
        }

        /// <summary>Reads 'r' 1 0 value 'z'; a fault reply is thrown as CHessianException(message).</summary>
        public object ReadReply(Type expected)
        {
            int tag = Begin('r');
            if (tag == 'f')
            {
                Hashtable fault = new Hashtable();
                for (tag = ReadByte(); tag != 'z'; tag = ReadByte())
                {
                    fault[ReadValue(tag, null) ?? ""] = ReadObject(null);
                }
                throw new CHessianException((fault["message"] ?? fault["code"] ?? "Hessian fault").ToString());
            }
            object result = ReadValue(tag, expected == typeof(void) ? null : expected);
            tag = ReadByte();
            if (tag != 'z')
            {
                throw Unexpected(tag, "'z'");
            }
            return result;
        }

        /// <summary>Reads one value; back-references continue from earlier ReadObject calls.</summary>
        public object ReadObject(Type expected)
        {
            return ReadValue(ReadByte(), expected);
        }

        /// <summary>Checks the message tag and version, skips headers and returns the next tag.</summary>
        private int Begin(char tag)
        {
            refs.Clear();
            int actual = ReadByte();
            if (actual != tag)
            {
                throw Unexpected(actual, "'" + tag + "'");
            }
            ReadUInt16();
            for (actual = ReadByte(); actual == 'H'; actual = ReadByte())
            {
                ReadChars(ReadUInt16(), new StringBuilder());
                ReadObject(null);
            }
            return actual;
        }

        private object ReadValue(int tag, Type expected)
        {
            object value;
            switch (tag)
            {
                case 'N':
                    return null;
                case 'T':
                case 'F':
                    value = tag == 'T';
                    break;
                case 'I':
                    value = (int)ReadNumber(4);
                    break;
                case 'L':
                    value = ReadNumber(8);
                    break;
                case 'D':
                    value = BitConverter.Int64BitsToDouble(ReadNumber(8));
                    break;
                case 'd':
                    value = CHessianTypes.FromMillis(ReadNumber(8));
                    break;
                case 'S':
                case 's':
                case 'X':
                case 'x':
                    StringBuilder text = new StringBuilder();
                    for (; tag == 's' || tag == 'x'; tag = ReadByte())
                    {
                        ReadChars(ReadUInt16(), text);
                    }
                    value = tag == 'S' || tag == 'X' ? ReadChars(ReadUInt16(), text).ToString() : throw Unexpected(tag, "'S'");
                    break;
                case 'B':
                case 'b':
                    MemoryStream bytes = new MemoryStream();
                    for (; tag == 'b'; tag = ReadByte())
                    {
                        ReadBytes(ReadUInt16(), bytes);
                    }
                    value = tag == 'B' ? ReadBytes(ReadUInt16(), bytes).ToArray() : throw Unexpected(tag, "'B'");
                    break;
                case 'V':
                    value = ReadList(expected);
                    break;
                case 'M':
                    value = ReadMap(expected);
                    break;
                case 'R':
                    int index = (int)ReadNumber(4);
                    value = index >= 0 && index < refs.Count ? refs[index] : throw new CHessianException("bad Hessian data: reference " + index + " out of range");
                    break;
                // Hessian 1.0 remote references (tag 'r') are not read in this stub and fail as an
                // unexpected tag, though the protocol defines them as values.
                default:
                    throw Unexpected(tag, "a value");
            }
            try
            {
                return CHessianTypes.ConvertTo(value, expected);
            }
            catch (Exception e)
            {
                throw new CHessianException("cannot convert Hessian " + value.GetType().FullName + " to " + expected.FullName + ": " + e.Message, e);
            }
        }

        private object ReadList(Type expected)
        {
            int tag = ReadByte();
            if (tag == 't')
            {
                Type arrayType = CHessianTypes.ArrayType(ReadChars(ReadUInt16(), new StringBuilder()).ToString());
                expected = expected == null || expected == typeof(object) ? arrayType : expected;
                tag = ReadByte();
            }
            if (tag == 'l')
            {
                ReadNumber(4);
                tag = ReadByte();
            }
            Type elementType;
            IList list = CHessianTypes.CreateList(expected, out elementType);
            int index = refs.Count;
            refs.Add(list);
            for (; tag != 'z'; tag = ReadByte())
            {
                list.Add(ReadValue(tag, elementType));
            }
            return refs[index] = CHessianTypes.FinishList(list, expected);
        }

        private object ReadMap(Type expected)
        {
            int tag = ReadByte();
            string typeName = null;
            if (tag == 't')
            {
                typeName = ReadChars(ReadUInt16(), new StringBuilder()).ToString();
                tag = ReadByte();
            }
            Type type = CHessianTypes.ResolveMapType(typeName, expected);
            object result = CHessianTypes.CreateInstance(type);
            refs.Add(result);
            if (result is IDictionary)
            {
                if (result is CHessianMap)
                {
                    ((CHessianMap)result).TypeName = typeName;
                }
                Type generic = type.GetInterface("System.Collections.Generic.IDictionary`2");
                Type[] types = generic == null ? new Type[2] : generic.GetGenericArguments();
                for (; tag != 'z'; tag = ReadByte())
                {
                    object key = ReadValue(tag, types[0]);
                    object value = ReadObject(types[1]);
                    if (key != null)
                    {
                        ((IDictionary)result)[key] = value;
                    }
                }
                return result;
            }
            for (; tag != 'z'; tag = ReadByte())
            {
                string name = ReadValue(tag, null) as string;
                FieldInfo field = CHessianTypes.FindField(type, name);
                try
                {
                    object value = ReadObject(field == null ? null : field.FieldType);
                    if (field != null && (value != null || !field.FieldType.IsValueType || Nullable.GetUnderlyingType(field.FieldType) != null))
                    {
                        field.SetValue(result, value);
                    }
                }
                catch (Exception e) when (!e.Message.StartsWith("bad Hessian data"))
                {
                    throw new CHessianException("cannot set field " + type.FullName + "." + name + ": " + e.Message, e);
                }
            }
            return result;
        }

        private static CHessianException Unexpected(int tag, string wanted)
        {
            return new CHessianException(string.Format("bad Hessian data: expected {0} but found 0x{1:x2}", wanted, tag));
        }

        private int ReadByte()
        {
            if (position == length)
            {
                position = 0;
                length = Math.Max(0, stream.Read(buffer, 0, buffer.Length));
                if (length == 0)
                {
                    throw new CHessianException("bad Hessian data: unexpected end of stream");
                }
            }
            return buffer[position++];
        }

        private int ReadUInt16()
        {
            return (ReadByte() << 8) | ReadByte();
        }

        private long ReadNumber(int size)
        {
            long value = 0;
            for (int i = 0; i < size; i++)
            {
                value = (value << 8) | (uint)ReadByte();
            }
            return size == 4 ? (int)value : value;
        }

        /// <summary>Reads count UTF-16 chars sent as UTF-8; a 4-byte sequence counts as two chars.</summary>
        private StringBuilder ReadChars(int count, StringBuilder text)
        {
            for (int i = 0; i < count; i++)
            {
                int b = ReadByte();
                if (b < 0x80)
                {
                    text.Append((char)b);
                }
                else if (b >= 0xc0 && b < 0xe0)
                {
                    text.Append((char)(((b & 0x1f) << 6) | (ReadByte() & 0x3f)));
                }
                else if (b >= 0xe0 && b < 0xf0)
                {
                    text.Append((char)(((b & 0x0f) << 12) | ((ReadByte() & 0x3f) << 6) | (ReadByte() & 0x3f)));
                }
                else if (b >= 0xf0 && b < 0xf8)
                {
                    text.Append(char.ConvertFromUtf32(((b & 0x07) << 18) | ((ReadByte() & 0x3f) << 12) | ((ReadByte() & 0x3f) << 6) | (ReadByte() & 0x3f)));
                    i++;
                }
                else
                {
                    throw new CHessianException(string.Format("bad Hessian data: invalid UTF-8 byte 0x{0:x2}", b));
                }
            }
            return text;
        }

        private MemoryStream ReadBytes(int count, MemoryStream bytes)
        {
            for (int i = 0; i < count; i++)
            {
                bytes.WriteByte((byte)ReadByte());
            }
            return bytes;
        }
    }
}
