/*
 * Carries a value of the nested Types.ACTION enum on field 1 and a repeated list of 32-bit Parm
 * integers on field 2. The message reads both. The Builder sets or clears Action and edits the
 * Parm list by index, by single append or by bulk append, returning itself from each change so
 * calls chain.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.server
{
    public sealed class UserGuildApplyMessage : GeneratedMessageLite<UserGuildApplyMessage, UserGuildApplyMessage.Builder>
    {
        public const int ActionFieldNumber = 1;
        public const int ParmFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<Types.ACTION>(ActionFieldNumber),
            ProtoField.Int32(ParmFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasAction => FieldHas(ActionFieldNumber);
        public Types.ACTION Action => FieldGet<Types.ACTION>(ActionFieldNumber);
        public IList<int> ParmList => FieldList<int>(ParmFieldNumber);
        public int ParmCount => FieldCount(ParmFieldNumber);
        public int GetParm(int index) => FieldItem<int>(ParmFieldNumber, index);

        public static class Types
        {
            public enum ACTION
            {
            }
        }

        public sealed class Builder : GeneratedBuilderLite<UserGuildApplyMessage, Builder>
        {
            public bool HasAction => FieldHas(ActionFieldNumber);
            public Types.ACTION Action { get => FieldGet<Types.ACTION>(ActionFieldNumber); set => FieldSet(ActionFieldNumber, value); }
            public Builder SetAction(Types.ACTION value) => FieldSet(ActionFieldNumber, value);
            public Builder ClearAction() => FieldClear(ActionFieldNumber);

            /// <summary>
            /// The builder's list is an IPopsicleList over the same field that the message exposes
            /// as an IList.
            /// </summary>
            public IPopsicleList<int> ParmList => FieldList<int>(ParmFieldNumber);
            public int ParmCount => FieldCount(ParmFieldNumber);
            public int GetParm(int index) => FieldItem<int>(ParmFieldNumber, index);
            public Builder SetParm(int index, int value) => FieldSetItem(ParmFieldNumber, index, value);
            public Builder AddParm(int value) => FieldAdd(ParmFieldNumber, value);
            public Builder AddRangeParm(IEnumerable<int> values) => FieldAddRange(ParmFieldNumber, values);
            public Builder ClearParm() => FieldClear(ParmFieldNumber);
        }
    }
}
