// Stand-in for the hessiancsharp library: writes Hessian 1.0 calls, replies, faults and values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace hessiancsharp.io
{
    /// <summary>
    /// Hessian 1.0 writer, buffered and flushed to the stream after each public write. Maps, lists and
    /// objects already written in the same message are sent as 'R' back-references.
    /// </summary>
    public class CHessianOutput
    {
        private const int ChunkSize = 0x8000;
        private readonly Stream stream;
        private readonly MemoryStream buffer = new MemoryStream();
        private readonly Dictionary<object, int> refs = new Dictionary<object, int>(new CReferenceComparer());

        public CHessianOutput(Stream s)
        {
            stream = s;
        }

        /// <summary>Writes 'c' 1 0 'm' method args... 'z'; null args means no arguments.</summary>
        public void WriteCall(string method, object[] args)
        {
            Begin('c');
            buffer.WriteByte((byte)'m');
            WriteChars(method, 0, method.Length);
            foreach (object arg in args ?? new object[0])
            {
                WriteValue(arg);
            }
            End();
        }

        /// <summary>Writes 'r' 1 0 value 'z'.</summary>
        public void WriteReply(object value)
        {
            Begin('r');
            WriteValue(value);
            End();
        }

        /// <summary>Writes 'r' 1 0 'f' "code" code "message" message 'z'.</summary>
        public void WriteFault(string code, string message)
        {
            Begin('r');
            buffer.WriteByte((byte)'f');
            foreach (string text in new[] { "code", code, "message", message })
            {
                WriteValue(text);
            }
            End();
        }

        /// <summary>Writes one value; back-references continue from earlier WriteObject calls.</summary>
        public void WriteObject(object value)
        {
            WriteValue(value);
            Flush();
        }

        private void Begin(char tag)
        {
            refs.Clear();
            buffer.Write(new byte[] { (byte)tag, 1, 0 }, 0, 3);
        }

        private void End()
        {
            buffer.WriteByte((byte)'z');
            Flush();
        }

        private void Flush()
        {
            buffer.WriteTo(stream);
            buffer.SetLength(0);
            stream.Flush();
        }

        private void WriteValue(object value)
        {
            Type type = value == null ? null : value.GetType();
            switch (value == null || value is DBNull ? TypeCode.Empty : Type.GetTypeCode(type))
            {
                case TypeCode.Empty:
                    buffer.WriteByte((byte)'N');
                    return;
                case TypeCode.Boolean:
                    buffer.WriteByte((byte)((bool)value ? 'T' : 'F'));
                    return;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    long number = Convert.ToInt64(value);
                    bool isInt = type != typeof(uint) && type != typeof(long) && type != typeof(ulong) && number == (int)number;
                    WriteNumber(isInt ? 'I' : 'L', number);
                    return;
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    WriteNumber('D', BitConverter.DoubleToInt64Bits(Convert.ToDouble(value)));
                    return;
                case TypeCode.Char:
                case TypeCode.String:
                    WriteString(value.ToString());
                    return;
                case TypeCode.DateTime:
                    WriteNumber('d', CHessianTypes.ToMillis((DateTime)value));
                    return;
            }
            if (value is StringBuilder)
            {
                WriteString(value.ToString());
                return;
            }
            if (value is byte[])
            {
                WriteBytes((byte[])value);
                return;
            }
            int index;
            if (refs.TryGetValue(value, out index))
            {
                WriteNumber('R', index);
                return;
            }
            refs[value] = refs.Count;
            if (value is IDictionary)
            {
                CHessianMap typed = value as CHessianMap;
                WriteMapStart(typed == null ? null : typed.TypeName);
                foreach (DictionaryEntry entry in (IDictionary)value)
                {
                    WriteValue(entry.Key);
                    WriteValue(entry.Value);
                }
            }
            else if (value is IEnumerable)
            {
                buffer.WriteByte((byte)'V');
                if (type.IsArray)
                {
                    string typeName = CHessianTypes.ArrayTypeName(type.GetElementType());
                    buffer.WriteByte((byte)'t');
                    WriteChars(typeName, 0, typeName.Length);
                }
                if (value is ICollection)
                {
                    WriteNumber('l', ((ICollection)value).Count);
                }
                foreach (object item in (IEnumerable)value)
                {
                    WriteValue(item);
                }
            }
            else
            {
                WriteMapStart(type.FullName);
                foreach (FieldInfo field in CHessianTypes.GetFields(type))
                {
                    WriteString(field.Name);
                    WriteValue(field.GetValue(value));
                }
            }
            buffer.WriteByte((byte)'z');
        }

        private void WriteMapStart(string typeName)
        {
            buffer.WriteByte((byte)'M');
            if (!string.IsNullOrEmpty(typeName))
            {
                buffer.WriteByte((byte)'t');
                WriteChars(typeName, 0, typeName.Length);
            }
        }

        /// <summary>Writes the tag and a big-endian number: 4 bytes for 'I', 'R' and 'l', else 8.</summary>
        private void WriteNumber(char tag, long number)
        {
            buffer.WriteByte((byte)tag);
            for (int shift = tag == 'I' || tag == 'R' || tag == 'l' ? 24 : 56; shift >= 0; shift -= 8)
            {
                buffer.WriteByte((byte)(number >> shift));
            }
        }

        private void WriteString(string value)
        {
            int offset = 0;
            for (; value.Length - offset > ChunkSize; offset += ChunkSize)
            {
                buffer.WriteByte((byte)'s');
                WriteChars(value, offset, ChunkSize);
            }
            buffer.WriteByte((byte)'S');
            WriteChars(value, offset, value.Length - offset);
        }

        /// <summary>16-bit char count, then each UTF-16 char as UTF-8 (surrogates one by one, like Java).</summary>
        private void WriteChars(string value, int offset, int length)
        {
            buffer.WriteByte((byte)(length >> 8));
            buffer.WriteByte((byte)length);
            for (int i = offset; i < offset + length; i++)
            {
                char c = value[i];
                if (c < 0x80)
                {
                    buffer.WriteByte((byte)c);
                }
                else if (c < 0x800)
                {
                    buffer.Write(new byte[] { (byte)(0xc0 | (c >> 6)), (byte)(0x80 | (c & 0x3f)) }, 0, 2);
                }
                else
                {
                    buffer.Write(new byte[] { (byte)(0xe0 | (c >> 12)), (byte)(0x80 | ((c >> 6) & 0x3f)), (byte)(0x80 | (c & 0x3f)) }, 0, 3);
                }
            }
        }

        private void WriteBytes(byte[] value)
        {
            int offset = 0;
            do
            {
                int length = Math.Min(ChunkSize, value.Length - offset);
                buffer.Write(new byte[] { (byte)(offset + length < value.Length ? 'b' : 'B'), (byte)(length >> 8), (byte)length }, 0, 3);
                buffer.Write(value, offset, length);
                offset += length;
            }
            while (offset < value.Length);
        }
    }
}
