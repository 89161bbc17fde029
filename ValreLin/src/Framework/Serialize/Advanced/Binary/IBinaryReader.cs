/*
 * Declares a binary reader that pulls element ids, types, numbers, names and typed values from the
 * stream given to Open.
 */
using System;
using System.IO;

namespace Framework.Serialize.Advanced.Binary
{
    internal interface IBinaryReader
    {
        byte ReadElementId();

        Type ReadType();

        int ReadNumber();

        int[] ReadNumbers();

        String ReadName();

        object ReadValue(Type expectedType);

        void Open(Stream stream);

        void Close();
    }
}
