/*
 * Declares the writing counterpart of IBinaryReader, which puts element ids, types, names, values
 * and numbers onto the stream given to Open.
 */
using System;
using System.IO;

namespace Framework.Serialize.Advanced.Binary
{
    internal interface IBinaryWriter
    {
        void WriteElementId(byte id);

        void WriteType(Type type);

        void WriteName(String name);

        void WriteValue(object value);

        void WriteNumber(int number);

        void WriteNumbers(int[] numbers);

        void Open(Stream stream);

        void Close();
    }
}
