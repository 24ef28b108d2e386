// Stand-in for protobuf-csharp-port (lite runtime): GeneratedBuilderLite, the base of every Builder.
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;

namespace Google.ProtocolBuffers
{
    // Fills a message of its own and hands it out on Build; a change after that first copies the
    // message, so a built message never changes.
    public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>, new()
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>, new()
    {
        TMessage m_result = new TMessage();
        // True once m_result has been handed out by Build and must not change any more.
        bool m_built;

        TBuilder ThisBuilder
        {
            get { return (TBuilder)this; }
        }

        TMessage Writable()
        {
            if (m_built)
            {
                m_result = (TMessage)m_result.CopyWritable();
                m_built = false;
            }
            return m_result;
        }

        public bool IsInitialized
        {
            get { return true; }
        }

        public TMessage DefaultInstanceForType
        {
            get { return GeneratedMessageLite<TMessage, TBuilder>.DefaultInstance; }
        }

        /// <summary>
        /// IsInitialized is fixed at true, and Build does no check of its own, so a message that
        /// lacks a required field is built without complaint. The library's Build throws
        /// UninitializedMessageException in that case, and only its BuildPartial skips the check.
        /// </summary>
        public TMessage Build()
        {
            return BuildPartial();
        }

        public TMessage BuildPartial()
        {
            if (!m_built)
            {
                m_result.MakeReadOnly();
                m_built = true;
            }
            return m_result;
        }

        public TBuilder Clone()
        {
            TBuilder clone = new TBuilder();
            clone.m_result = (TMessage)m_result.CopyWritable();
            return clone;
        }

        public TBuilder Clear()
        {
            m_result = new TMessage();
            m_built = false;
            return ThisBuilder;
        }

        public TBuilder MergeFrom(TMessage other)
        {
            Writable().MergeFromMessage(other);
            return ThisBuilder;
        }

        public TBuilder MergeFrom(ICodedInputStream input)
        {
            Writable().MergeFromInput(input);
            return ThisBuilder;
        }

        /// <summary>
        /// The registry is ignored in this stub, whereas the library uses it to recognize extension
        /// fields while parsing.
        /// </summary>
        public TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(input);
        }

        IBuilderLite IBuilderLite.WeakClear()
        {
            return Clear();
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(IMessageLite message)
        {
            return MergeFrom((TMessage)message);
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(ByteString data)
        {
            return MergeFrom(data.CreateCodedInput());
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input)
        {
            return MergeFrom(input);
        }

        IMessageLite IBuilderLite.WeakBuild()
        {
            return Build();
        }

        IMessageLite IBuilderLite.WeakBuildPartial()
        {
            return BuildPartial();
        }

        // ---- for the accessors of a builder ----

        protected bool FieldHas(int number)
        {
            return m_result.HasField(number);
        }

        protected T FieldGet<T>(int number)
        {
            return (T)m_result.GetField(number);
        }

        protected TBuilder FieldSet<T>(int number, T value)
        {
            Writable().SetField(number, value);
            return ThisBuilder;
        }

        protected TBuilder FieldClear(int number)
        {
            Writable().ClearField(number);
            return ThisBuilder;
        }

        protected IPopsicleList<T> FieldList<T>(int number)
        {
            return (IPopsicleList<T>)Writable().WritableList(number);
        }

        protected int FieldCount(int number)
        {
            return ((IRepeatedField)m_result.GetField(number)).Count;
        }

        protected T FieldItem<T>(int number, int index)
        {
            return ((IList<T>)m_result.GetField(number))[index];
        }

        protected TBuilder FieldSetItem<T>(int number, int index, T value)
        {
            FieldList<T>(number)[index] = value;
            return ThisBuilder;
        }

        protected TBuilder FieldAdd<T>(int number, T value)
        {
            FieldList<T>(number).Add(value);
            return ThisBuilder;
        }

        protected TBuilder FieldAddRange<T>(int number, IEnumerable<T> values)
        {
            FieldList<T>(number).AddRange(values);
            return ThisBuilder;
        }
    }
}
