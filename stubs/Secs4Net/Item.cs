// Stand-in for the Secs4Net library (not served by NuGet): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Secs4Net
{
    /// <summary>SECS-II format codes, as stored in the upper six bits of the format byte.</summary>
    public enum SecsFormat : byte
    {
        List = 0x00,
        Binary = 0x20,
        Boolean = 0x24,
        ASCII = 0x40,
        JIS8 = 0x44,
        I8 = 0x60,
        I1 = 0x64,
        I2 = 0x68,
        I4 = 0x70,
        F8 = 0x80,
        F4 = 0x90,
        U8 = 0xA0,
        U1 = 0xA4,
        U2 = 0xA8,
        U4 = 0xB0,
    }

    /// <summary>A SECS-II data item: a list, a text, or an array of numbers/bytes/booleans.</summary>
    public class Item
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private readonly Item[] _items;
        private readonly string _text;
        private readonly Array _values;

        private Item(SecsFormat format, Item[] items = null, string text = null, Array values = null)
        {
            Format = format;
            _items = items;
            _text = text;
            _values = values;
        }

        public SecsFormat Format { get; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            WriteSml(sb, 0);
            return sb.ToString();
        }

        private void WriteSml(StringBuilder sb, int indent)
        {
            sb.Append(' ', indent).Append('<').Append(SmlName(Format));
            if (_items != null)
            {
                sb.Append(" [").Append(_items.Length).Append(']');
                if (_items.Length > 0)
                {
                    foreach (var item in _items)
                    {
                        sb.Append(Environment.NewLine);
                        item.WriteSml(sb, indent + 2);
                    }
                    sb.Append(Environment.NewLine).Append(' ', indent);
                }
            }
            else if (_text != null)
            {
                sb.Append(" \"").Append(_text).Append('"');
            }
            else
            {
                foreach (var value in _values)
                {
                    sb.Append(' ');
                    if (value is byte b && Format == SecsFormat.Binary)
                        sb.Append("0x").Append(b.ToString("X2"));
                    else
                        sb.Append(System.Convert.ToString(value, CultureInfo.InvariantCulture));
                }
            }
            sb.Append('>');
        }

        private static string SmlName(SecsFormat format) => format switch
        {
            SecsFormat.List => "L",
            SecsFormat.Binary => "B",
            SecsFormat.Boolean => "BOOLEAN",
            SecsFormat.ASCII => "A",
            SecsFormat.JIS8 => "J",
            _ => format.ToString(),
        };

        private static Type ElementType(SecsFormat format) => format switch
        {
            SecsFormat.Binary or SecsFormat.U1 => typeof(byte),
            SecsFormat.Boolean => typeof(bool),
            SecsFormat.I1 => typeof(sbyte),
            SecsFormat.I2 => typeof(short),
            SecsFormat.U2 => typeof(ushort),
            SecsFormat.I4 => typeof(int),
            SecsFormat.U4 => typeof(uint),
            SecsFormat.F4 => typeof(float),
            SecsFormat.I8 => typeof(long),
            SecsFormat.U8 => typeof(ulong),
            SecsFormat.F8 => typeof(double),
            _ => throw new FormatException($"Unknown SECS-II format 0x{(byte)format:X2}."),
        };

        /// <summary>Appends the SECS-II encoding of this item (format byte, length bytes, big-endian data).</summary>
        internal void Encode(List<byte> output)
        {
            byte[] data = _text != null ? Latin1.GetBytes(_text) : _values != null ? new byte[Buffer.ByteLength(_values)] : null;
            if (_values != null)
            {
                Buffer.BlockCopy(_values, 0, data, 0, data.Length);
                SwapEndian(data, _values.Length == 0 ? 1 : data.Length / _values.Length);
            }
            int length = data?.Length ?? _items.Length;
            if (length > 0xFFFFFF)
                throw new InvalidOperationException("SECS-II item is too long.");

            int lengthBytes = length <= 0xFF ? 1 : length <= 0xFFFF ? 2 : 3;
            output.Add((byte)((byte)Format | lengthBytes));
            for (int i = lengthBytes - 1; i >= 0; i--)
                output.Add((byte)(length >> (8 * i)));

            if (_items != null)
                foreach (var item in _items)
                    item.Encode(output);
            else
                output.AddRange(data);
        }

        /// <summary>Decodes one item at <paramref name="offset"/>, not reading at or past <paramref name="end"/>.</summary>
        internal static Item Decode(byte[] data, ref int offset, int end)
        {
            if (offset >= end)
                throw new FormatException("SECS-II data ends before an item header.");
            var format = (SecsFormat)(data[offset] & 0xFC);
            int lengthBytes = data[offset] & 0x03;
            offset++;
            if (lengthBytes == 0 || offset + lengthBytes > end)
                throw new FormatException("Bad SECS-II item length.");
            int length = 0;
            for (int i = 0; i < lengthBytes; i++)
                length = (length << 8) | data[offset++];

            if (format == SecsFormat.List)
            {
                if (length > end - offset)
                    throw new FormatException("SECS-II list is longer than its data.");
                var items = new Item[length];
                for (int i = 0; i < length; i++)
                    items[i] = Decode(data, ref offset, end);
                return new Item(format, items: items);
            }
            if (offset + length > end)
                throw new FormatException("SECS-II data ends inside an item.");
            if (format == SecsFormat.ASCII || format == SecsFormat.JIS8)
            {
                var text = Latin1.GetString(data, offset, length);
                offset += length;
                return new Item(format, text: text);
            }

            Type type = ElementType(format);
            int size = Buffer.ByteLength(Array.CreateInstance(type, 1));
            if (length % size != 0)
                throw new FormatException($"SECS-II {format} length {length} is not a multiple of {size}.");
            var raw = new byte[length];
            Buffer.BlockCopy(data, offset, raw, 0, length);
            offset += length;
            SwapEndian(raw, size);
            if (format == SecsFormat.Boolean)
                return new Item(format, values: raw.Select(b => b != 0).ToArray());
            var values = Array.CreateInstance(type, length / size);
            Buffer.BlockCopy(raw, 0, values, 0, length);
            return new Item(format, values: values);
        }

        private static void SwapEndian(byte[] data, int size)
        {
            if (!BitConverter.IsLittleEndian || size < 2)
                return;
            for (int i = 0; i < data.Length; i += size)
                Array.Reverse(data, i, size);
        }
    }
}
