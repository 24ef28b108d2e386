// Stand-in for protobuf-csharp-port (lite runtime): AbstractMessageLite, the core of every message.
using System;
using System.Collections;
using System.IO;
using Google.ProtocolBuffers.Collections;

namespace Google.ProtocolBuffers
{
    // A message's field values by field number, and the wire writing, sizing, reading, merging and
    // equality that walk its field table, so no message carries per-field wire code.
    public abstract class AbstractMessageLite : IMessageLite
    {
        // Index = field number (slot 0 unused); null = not set. A repeated field holds a PopsicleList.
        object[] m_values;
        bool m_readOnly;
        int m_serializedSize = -1;

        // The message's fields, by number.
        protected abstract FieldTable Fields { get; }

        object[] Values
        {
            get { return m_values ?? (m_values = new object[Fields.MaxNumber + 1]); }
        }

        public bool IsInitialized
        {
            // This always returns true here, so a message missing a required field still counts as
            // complete, whereas protobuf reports false until every required field is set.
            get { return true; }
        }

        public abstract IMessageLite WeakDefaultInstanceForType { get; }

        public abstract IBuilderLite WeakCreateBuilderForType();

        public abstract IBuilderLite WeakToBuilder();

        // ---- field access, for the accessors of the generated message and builder ----

        internal bool HasField(int number)
        {
            return Values[number] != null;
        }

        internal object GetField(int number)
        {
            ProtoField field = Fields[number];
            return Values[number] ?? (field.IsRepeated ? field.EmptyList : field.DefaultValue);
        }

        internal void SetField(int number, object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            Values[number] = value;
        }

        internal void ClearField(int number)
        {
            Values[number] = null;
        }

        internal IRepeatedField WritableList(int number)
        {
            return (IRepeatedField)(Values[number] ?? (Values[number] = Fields[number].NewList()));
        }

        internal void MakeReadOnly()
        {
            foreach (object value in Values)
            {
                IRepeatedField list = value as IRepeatedField;
                if (list != null)
                {
                    list.MakeReadOnly();
                }
            }
            m_readOnly = true;
        }

        // A writable copy of this message's values (lists are copied, nested messages are shared).
        internal AbstractMessageLite CopyWritable()
        {
            AbstractMessageLite copy = (AbstractMessageLite)MemberwiseClone();
            copy.m_values = (object[])Values.Clone();
            copy.m_readOnly = false;
            copy.m_serializedSize = -1;
            for (int i = 0; i < copy.m_values.Length; i++)
            {
                IRepeatedField list = copy.m_values[i] as IRepeatedField;
                if (list != null)
                {
                    copy.m_values[i] = list.CopyWritable();
                }
            }
            return copy;
        }

        // Protobuf merge: set singular fields replace, nested messages merge, repeated fields append.
        internal void MergeFromMessage(AbstractMessageLite other)
        {
            for (int n = 1; n < Values.Length; n++)
            {
                object value = other.Values[n];
                if (value != null)
                {
                    MergeValue(n, Fields[n], value);
                }
            }
        }

        void MergeValue(int number, ProtoField field, object value)
        {
            IRepeatedField list = value as IRepeatedField;
            if (list != null)
            {
                IRepeatedField mine = WritableList(number);
                foreach (object item in list)
                {
                    mine.AddObject(item);
                }
            }
            else if (field.IsRepeated)
            {
                WritableList(number).AddObject(value);
            }
            else if (field.Kind == FieldKind.Message && Values[number] != null)
            {
                AbstractMessageLite merged = ((AbstractMessageLite)Values[number]).CopyWritable();
                merged.MergeFromMessage((AbstractMessageLite)value);
                merged.MakeReadOnly();
                Values[number] = merged;
            }
            else
            {
                Values[number] = value;
            }
        }

        internal void MergeFromInput(ICodedInputStream input)
        {
            uint tag;
            while (input.ReadTag(out tag))
            {
                int number = WireFormat.GetTagFieldNumber(tag);
                WireFormat.WireType wireType = WireFormat.GetTagWireType(tag);
                ProtoField field = Fields[number];
                if (field == null)
                {
                    input.SkipField(tag);
                }
                else if (field.IsRepeated && field.IsPackable && wireType == WireFormat.WireType.LengthDelimited)
                {
                    int oldLimit = input.PushLimit((int)input.ReadRawVarint32());
                    IRepeatedField list = WritableList(number);
                    while (!input.IsAtEnd)
                    {
                        list.AddObject(field.ReadValue(input));
                    }
                    input.PopLimit(oldLimit);
                }
                else if (wireType != field.WireType)
                {
                    input.SkipField(tag);
                }
                else
                {
                    MergeValue(number, field, field.ReadValue(input));
                }
            }
        }

        // ---- the wire format ----

        public int SerializedSize
        {
            get
            {
                if (m_serializedSize >= 0)
                {
                    return m_serializedSize;
                }
                int size = 0;
                ForEachValue(delegate(int number, ProtoField entry, object value)
                {
                    size += CodedOutputStream.ComputeTagSize(number) + entry.ValueSize(value);
                });
                if (m_readOnly)
                {
                    m_serializedSize = size;
                }
                return size;
            }
        }

        public void WriteTo(ICodedOutputStream output)
        {
            ForEachValue(delegate(int number, ProtoField entry, object value)
            {
                output.WriteTag(number, entry.WireType);
                entry.WriteValue(output, value);
            });
        }

        // Each set value in field-number order; a repeated field gives one call per element.
        void ForEachValue(Action<int, ProtoField, object> action)
        {
            for (int n = 1; n < Values.Length; n++)
            {
                object value = Values[n];
                // Each element of a repeated field is written with its own tag, even for a
                // packable type, whereas protobuf writes a field declared packed as one
                // length-delimited run; reading here accepts both forms.
                if (value is IRepeatedField)
                {
                    foreach (object item in (IEnumerable)value)
                    {
                        action(n, Fields[n], item);
                    }
                }
                else if (value != null)
                {
                    action(n, Fields[n], value);
                }
            }
        }

        public void WriteTo(Stream output)
        {
            CodedOutputStream coded = CodedOutputStream.CreateInstance(output);
            WriteTo(coded);
            coded.Flush();
        }

        public void WriteDelimitedTo(Stream output)
        {
            CodedOutputStream coded = CodedOutputStream.CreateInstance(output);
            coded.WriteRawVarint32((uint)SerializedSize);
            WriteTo(coded);
            coded.Flush();
        }

        public byte[] ToByteArray()
        {
            MemoryStream stream = new MemoryStream(SerializedSize);
            WriteTo(stream);
            return stream.ToArray();
        }

        public ByteString ToByteString()
        {
            return ByteString.Attach(ToByteArray());
        }

        // ---- value equality: same type, same fields set, equal values ----

        public override bool Equals(object obj)
        {
            AbstractMessageLite other = obj as AbstractMessageLite;
            if (other == null || other.GetType() != GetType())
            {
                return false;
            }
            for (int n = 1; n < Values.Length; n++)
            {
                if (!ValueEquals(Values[n], other.Values[n]))
                {
                    return false;
                }
            }
            return true;
        }

        static bool ValueEquals(object a, object b)
        {
            IRepeatedField listA = a as IRepeatedField;
            IRepeatedField listB = b as IRepeatedField;
            if (listA != null || listB != null)
            {
                int countA = listA == null ? 0 : listA.Count;
                int countB = listB == null ? 0 : listB.Count;
                if (countA != countB)
                {
                    return false;
                }
                if (countA == 0)
                {
                    return true;
                }
                IEnumerator itemsB = listB.GetEnumerator();
                foreach (object item in listA)
                {
                    itemsB.MoveNext();
                    if (!item.Equals(itemsB.Current))
                    {
                        return false;
                    }
                }
                return true;
            }
            return Equals(a, b);
        }

        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();
            for (int n = 1; n < Values.Length; n++)
            {
                object value = Values[n];
                if (value is IRepeatedField)
                {
                    foreach (object item in (IEnumerable)value)
                    {
                        hash = hash * 31 + item.GetHashCode();
                    }
                }
                else if (value != null)
                {
                    hash = hash * 31 + n * 17 + value.GetHashCode();
                }
            }
            return hash;
        }
    }
}
