/*
 * Request message with a repeated string OrderId list (field 1) and one optional string UserData
 * (field 2). The message exposes the order ids through a read-only IList, a count and an index
 * getter. The nested Builder fills the list by single add, bulk add or positional set, and sets or
 * clears UserData.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class QueryProductResultRequest : GeneratedMessageLite<QueryProductResultRequest, QueryProductResultRequest.Builder>
    {
        public const int OrderIdFieldNumber = 1;
        public const int UserDataFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(OrderIdFieldNumber).Repeated,
            ProtoField.String(UserDataFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The list has no Has check. OrderIdCount shows how many ids were included, and GetOrderId
        /// takes an index from 0 to OrderIdCount minus 1.
        /// </summary>
        public IList<string> OrderIdList => FieldList<string>(OrderIdFieldNumber);
        public int OrderIdCount => FieldCount(OrderIdFieldNumber);
        public string GetOrderId(int index) => FieldItem<string>(OrderIdFieldNumber, index);
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<QueryProductResultRequest, Builder>
        {
            public IPopsicleList<string> OrderIdList => FieldList<string>(OrderIdFieldNumber);
            public int OrderIdCount => FieldCount(OrderIdFieldNumber);
            public string GetOrderId(int index) => FieldItem<string>(OrderIdFieldNumber, index);
            public Builder SetOrderId(int index, string value) => FieldSetItem(OrderIdFieldNumber, index, value);
            public Builder AddOrderId(string value) => FieldAdd(OrderIdFieldNumber, value);
            /// <summary>
            /// Takes any IEnumerable of strings through FieldAddRange, so a whole collection of ids
            /// goes in one call instead of a loop of AddOrderId.
            /// </summary>
            public Builder AddRangeOrderId(IEnumerable<string> values) => FieldAddRange(OrderIdFieldNumber, values);
            public Builder ClearOrderId() => FieldClear(OrderIdFieldNumber);

            public bool HasUserData => FieldHas(UserDataFieldNumber);
            public string UserData { get => FieldGet<string>(UserDataFieldNumber); set => FieldSet(UserDataFieldNumber, value); }
            public Builder SetUserData(string value) => FieldSet(UserDataFieldNumber, value);
            /// <summary>
            /// Clears only UserData; the OrderId list is untouched.
            /// </summary>
            public Builder ClearUserData() => FieldClear(UserDataFieldNumber);
        }
    }
}
