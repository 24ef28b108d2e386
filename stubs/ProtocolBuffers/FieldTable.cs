// Stand-in for protobuf-csharp-port (lite runtime): FieldTable, a message's fields looked up by number.
using System;

namespace Google.ProtocolBuffers
{
    public sealed class FieldTable
    {
        // Index = field number; null where the message has no such field.
        readonly ProtoField[] m_byNumber;

        public FieldTable(params ProtoField[] fields)
        {
            int max = 0;
            foreach (ProtoField field in fields)
            {
                max = Math.Max(max, field.Number);
            }
            m_byNumber = new ProtoField[max + 1];
            foreach (ProtoField field in fields)
            {
                m_byNumber[field.Number] = field;
            }
        }

        // The highest field number; a message keeps its values in slots 1 to MaxNumber.
        internal int MaxNumber
        {
            get { return m_byNumber.Length - 1; }
        }

        internal ProtoField this[int number]
        {
            get { return number < m_byNumber.Length ? m_byNumber[number] : null; }
        }
    }
}
