/*
 * Holds one owned card as a message of 58 numbered fields, with a read-only view and a nested
 * Builder for writing it. Each field number is a constant that keys one entry in the shared static
 * FieldTable. Each getter, Has check, setter, clear and list member passes that constant to a
 * base-class helper, so any field's data runs from constant to table entry to stored value. The
 * fields are thirteen int32, one int64, thirty-eight floats in nineteen name-and-Offset pairs, two
 * strings, three bools and one repeated OwnedCardInfoHpMp list.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class OwnedCardInfo : GeneratedMessageLite<OwnedCardInfo, OwnedCardInfo.Builder>
    {
        /// <summary>
        /// Numbers 1 to 15 get one-byte protobuf tags and numbers from 16 up get two-byte tags. Id
        /// through StrOffset therefore encode a byte shorter per field than Dex and everything
        /// after it.
        /// </summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// UserId is the only field declared Int64 in the table below. Every other numeric constant
        /// here maps to int32 or float.
        /// </summary>
        public const int UserIdFieldNumber = 2;
        public const int ActorIdFieldNumber = 3;
        public const int LevelFieldNumber = 4;
        public const int ExpFieldNumber = 5;
        /// <summary>
        /// The five skill levels use consecutive numbers 6 to 10. Each has its own Has flag and
        /// setter, and no member here treats them as a group or an array.
        /// </summary>
        public const int Skill1LevelFieldNumber = 6;
        public const int Skill2LevelFieldNumber = 7;
        public const int Skill3LevelFieldNumber = 8;
        public const int Skill4LevelFieldNumber = 9;
        public const int Skill5LevelFieldNumber = 10;
        /// <summary>
        /// FightNum, Star and Quality are plain int32 fields. As protobuf int32, a small positive
        /// value takes one varint byte, while a negative such as -1 is sign-extended to ten bytes.
        /// </summary>
        public const int FightNumFieldNumber = 11;
        public const int StarFieldNumber = 12;
        public const int QualityFieldNumber = 13;
        /// <summary>
        /// From 14 to 47 each value field has an even number and its Offset twin the next odd one:
        /// Str is 14 and StrOffset 15, RecoverAnger 46 and RecoverAngerOffset 47.
        /// </summary>
        public const int StrFieldNumber = 14;
        public const int StrOffsetFieldNumber = 15;
        public const int DexFieldNumber = 16;
        public const int DexOffsetFieldNumber = 17;
        public const int IntFieldNumber = 18;
        public const int IntOffsetFieldNumber = 19;
        public const int BloodFieldNumber = 20;
        public const int BloodOffsetFieldNumber = 21;
        public const int PhysicalAttackFieldNumber = 22;
        public const int PhysicalAttackOffsetFieldNumber = 23;
        public const int MagicAttackFieldNumber = 24;
        public const int MagicAttackOffsetFieldNumber = 25;
        public const int PhysicalDefenceFieldNumber = 26;
        public const int PhysicalDefenceOffsetFieldNumber = 27;
        public const int MagicDefenceFieldNumber = 28;
        public const int MagicDefenceOffsetFieldNumber = 29;
        public const int PhysicalCriticalFieldNumber = 30;
        public const int PhysicalCriticalOffsetFieldNumber = 31;
        public const int MagicCriticalFieldNumber = 32;
        /// <summary>
        /// MagicCriticaloffset and PhysicalPenetrateoffset end in a lowercase offset. Every
        /// accessor and builder member repeats that spelling, so a case-sensitive search for Offset
        /// skips these two pairs.
        /// </summary>
        public const int MagicCriticaloffsetFieldNumber = 33;
        public const int PhysicalPenetrateFieldNumber = 34;
        public const int PhysicalPenetrateoffsetFieldNumber = 35;
        public const int MagicPenetrateFieldNumber = 36;
        public const int MagicPenetrateOffsetFieldNumber = 37;
        public const int PhysicalStealLifeFieldNumber = 38;
        public const int PhysicalStealLifeOffsetFieldNumber = 39;
        public const int MagicStealLifeFieldNumber = 40;
        public const int MagicStealLifeOffsetFieldNumber = 41;
        public const int SpeedFieldNumber = 42;
        public const int SpeedOffsetFieldNumber = 43;
        public const int RecoverBloodFieldNumber = 44;
        public const int RecoverBloodOffsetFieldNumber = 45;
        public const int RecoverAngerFieldNumber = 46;
        public const int RecoverAngerOffsetFieldNumber = 47;
        /// <summary>
        /// No constant here uses 48, 49 or 50; numbering resumes at 51 after RecoverAngerOffset.
        /// From this point the pairs flip parity, with PhysicalOff at 51 (odd) and
        /// PhysicalOffOffset at 52 (even).
        /// </summary>
        public const int PhysicalOffFieldNumber = 51;
        public const int PhysicalOffOffsetFieldNumber = 52;
        public const int MagicOffFieldNumber = 53;
        public const int MagicOffOffsetFieldNumber = 54;
        /// <summary>
        /// EquipedItemSeq is carried as one length-delimited string field. This class stores it
        /// whole and does not split or check its content.
        /// </summary>
        public const int EquipedItemSeqFieldNumber = 55;
        /// <summary>
        /// Field 56 is the only repeated field in this message, and each element is a nested
        /// OwnedCardInfoHpMp message.
        /// </summary>
        public const int OwnedCardInfoHpMpFieldNumber = 56;
        /// <summary>
        /// The last five fields jump to 100–104, leaving 57 to 99 unassigned. Each needs a two-byte
        /// tag: field 100 as a bool varint is tagged 100&lt;&lt;3|0 = 800, written as the bytes
        /// 0xA0 0x06.
        /// </summary>
        public const int IsMercenaryFieldNumber = 100;
        public const int PayGoldFieldNumber = 101;
        public const int OwnerNameFieldNumber = 102;
        public const int HaveMercenaryFieldNumber = 103;
        public const int IsFreezeFieldNumber = 104;

        /// <summary>
        /// Built once per type and shared by every instance. Entries run in ascending number order,
        /// and each entry's declared type matches the C# type its accessors use: Int32 with int,
        /// Int64 with long, Float with float, String with string and Bool with bool. Adding a field
        /// means adding a constant, an entry here and accessors that all name the same number and
        /// type.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.Int32(ActorIdFieldNumber),
            ProtoField.Int32(LevelFieldNumber),
            ProtoField.Int32(ExpFieldNumber),
            ProtoField.Int32(Skill1LevelFieldNumber),
            ProtoField.Int32(Skill2LevelFieldNumber),
            ProtoField.Int32(Skill3LevelFieldNumber),
            ProtoField.Int32(Skill4LevelFieldNumber),
            ProtoField.Int32(Skill5LevelFieldNumber),
            ProtoField.Int32(FightNumFieldNumber),
            ProtoField.Int32(StarFieldNumber),
            ProtoField.Int32(QualityFieldNumber),
            ProtoField.Float(StrFieldNumber),
            ProtoField.Float(StrOffsetFieldNumber),
            ProtoField.Float(DexFieldNumber),
            ProtoField.Float(DexOffsetFieldNumber),
            ProtoField.Float(IntFieldNumber),
            ProtoField.Float(IntOffsetFieldNumber),
            ProtoField.Float(BloodFieldNumber),
            ProtoField.Float(BloodOffsetFieldNumber),
            ProtoField.Float(PhysicalAttackFieldNumber),
            ProtoField.Float(PhysicalAttackOffsetFieldNumber),
            ProtoField.Float(MagicAttackFieldNumber),
            ProtoField.Float(MagicAttackOffsetFieldNumber),
            ProtoField.Float(PhysicalDefenceFieldNumber),
            ProtoField.Float(PhysicalDefenceOffsetFieldNumber),
            ProtoField.Float(MagicDefenceFieldNumber),
            ProtoField.Float(MagicDefenceOffsetFieldNumber),
            ProtoField.Float(PhysicalCriticalFieldNumber),
            ProtoField.Float(PhysicalCriticalOffsetFieldNumber),
            ProtoField.Float(MagicCriticalFieldNumber),
            ProtoField.Float(MagicCriticaloffsetFieldNumber),
            ProtoField.Float(PhysicalPenetrateFieldNumber),
            ProtoField.Float(PhysicalPenetrateoffsetFieldNumber),
            ProtoField.Float(MagicPenetrateFieldNumber),
            ProtoField.Float(MagicPenetrateOffsetFieldNumber),
            ProtoField.Float(PhysicalStealLifeFieldNumber),
            ProtoField.Float(PhysicalStealLifeOffsetFieldNumber),
            ProtoField.Float(MagicStealLifeFieldNumber),
            ProtoField.Float(MagicStealLifeOffsetFieldNumber),
            ProtoField.Float(SpeedFieldNumber),
            ProtoField.Float(SpeedOffsetFieldNumber),
            ProtoField.Float(RecoverBloodFieldNumber),
            ProtoField.Float(RecoverBloodOffsetFieldNumber),
            ProtoField.Float(RecoverAngerFieldNumber),
            ProtoField.Float(RecoverAngerOffsetFieldNumber),
            ProtoField.Float(PhysicalOffFieldNumber),
            ProtoField.Float(PhysicalOffOffsetFieldNumber),
            ProtoField.Float(MagicOffFieldNumber),
            ProtoField.Float(MagicOffOffsetFieldNumber),
            ProtoField.String(EquipedItemSeqFieldNumber),
            ProtoField.Message<OwnedCardInfoHpMp>(OwnedCardInfoHpMpFieldNumber).Repeated,
            ProtoField.Bool(IsMercenaryFieldNumber),
            ProtoField.Int32(PayGoldFieldNumber),
            ProtoField.String(OwnerNameFieldNumber),
            ProtoField.Bool(HaveMercenaryFieldNumber),
            ProtoField.Bool(IsFreezeFieldNumber));

        /// <summary>
        /// The base class reaches the schema through this override, which returns the single static
        /// table instead of a per-instance copy.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each scalar has a HasX flag beside its getter. HasX is the only member here that tells
        /// an unset field from a set one, so check it wherever absence matters.
        /// </summary>
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        /// <summary>
        /// UserId is read as long to match its Int64 entry. Casting it to int would keep only the
        /// low 32 bits once a value passes 2147483647.
        /// </summary>
        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasActorId => FieldHas(ActorIdFieldNumber);
        public int ActorId => FieldGet<int>(ActorIdFieldNumber);
        public bool HasLevel => FieldHas(LevelFieldNumber);
        public int Level => FieldGet<int>(LevelFieldNumber);
        public bool HasExp => FieldHas(ExpFieldNumber);
        public int Exp => FieldGet<int>(ExpFieldNumber);
        /// <summary>
        /// The skill getters each read their own number, so Skill1Level reads field 6 and
        /// Skill5Level reads field 10. None of them falls back to another.
        /// </summary>
        public bool HasSkill1Level => FieldHas(Skill1LevelFieldNumber);
        public int Skill1Level => FieldGet<int>(Skill1LevelFieldNumber);
        public bool HasSkill2Level => FieldHas(Skill2LevelFieldNumber);
        public int Skill2Level => FieldGet<int>(Skill2LevelFieldNumber);
        public bool HasSkill3Level => FieldHas(Skill3LevelFieldNumber);
        public int Skill3Level => FieldGet<int>(Skill3LevelFieldNumber);
        public bool HasSkill4Level => FieldHas(Skill4LevelFieldNumber);
        public int Skill4Level => FieldGet<int>(Skill4LevelFieldNumber);
        public bool HasSkill5Level => FieldHas(Skill5LevelFieldNumber);
        public int Skill5Level => FieldGet<int>(Skill5LevelFieldNumber);
        public bool HasFightNum => FieldHas(FightNumFieldNumber);
        public int FightNum => FieldGet<int>(FightNumFieldNumber);
        public bool HasStar => FieldHas(StarFieldNumber);
        public int Star => FieldGet<int>(StarFieldNumber);
        public bool HasQuality => FieldHas(QualityFieldNumber);
        public int Quality => FieldGet<int>(QualityFieldNumber);
        /// <summary>
        /// Every stat from Str through MagicOffOffset is a float, stored in four fixed bytes
        /// whatever its value. A decimal such as 0.1 is held as the nearest single-precision value,
        /// so exact equality tests on these stats can fail after rounding.
        /// </summary>
        public bool HasStr => FieldHas(StrFieldNumber);
        public float Str => FieldGet<float>(StrFieldNumber);
        /// <summary>
        /// Offset getters read their own field. Nothing here adds StrOffset to Str or otherwise
        /// combines a value with its Offset, so any such sum is left to the caller.
        /// </summary>
        public bool HasStrOffset => FieldHas(StrOffsetFieldNumber);
        public float StrOffset => FieldGet<float>(StrOffsetFieldNumber);
        public bool HasDex => FieldHas(DexFieldNumber);
        public float Dex => FieldGet<float>(DexFieldNumber);
        public bool HasDexOffset => FieldHas(DexOffsetFieldNumber);
        public float DexOffset => FieldGet<float>(DexOffsetFieldNumber);
        public bool HasInt => FieldHas(IntFieldNumber);
        public float Int => FieldGet<float>(IntFieldNumber);
        public bool HasIntOffset => FieldHas(IntOffsetFieldNumber);
        public float IntOffset => FieldGet<float>(IntOffsetFieldNumber);
        /// <summary>
        /// Blood and BloodOffset sit at 20 and 21, past 15. When present, each costs a two-byte tag
        /// plus four float bytes, six bytes in all.
        /// </summary>
        public bool HasBlood => FieldHas(BloodFieldNumber);
        public float Blood => FieldGet<float>(BloodFieldNumber);
        public bool HasBloodOffset => FieldHas(BloodOffsetFieldNumber);
        public float BloodOffset => FieldGet<float>(BloodOffsetFieldNumber);
        public bool HasPhysicalAttack => FieldHas(PhysicalAttackFieldNumber);
        public float PhysicalAttack => FieldGet<float>(PhysicalAttackFieldNumber);
        public bool HasPhysicalAttackOffset => FieldHas(PhysicalAttackOffsetFieldNumber);
        public float PhysicalAttackOffset => FieldGet<float>(PhysicalAttackOffsetFieldNumber);
        public bool HasMagicAttack => FieldHas(MagicAttackFieldNumber);
        public float MagicAttack => FieldGet<float>(MagicAttackFieldNumber);
        public bool HasMagicAttackOffset => FieldHas(MagicAttackOffsetFieldNumber);
        public float MagicAttackOffset => FieldGet<float>(MagicAttackOffsetFieldNumber);
        public bool HasPhysicalDefence => FieldHas(PhysicalDefenceFieldNumber);
        public float PhysicalDefence => FieldGet<float>(PhysicalDefenceFieldNumber);
        public bool HasPhysicalDefenceOffset => FieldHas(PhysicalDefenceOffsetFieldNumber);
        public float PhysicalDefenceOffset => FieldGet<float>(PhysicalDefenceOffsetFieldNumber);
        public bool HasMagicDefence => FieldHas(MagicDefenceFieldNumber);
        public float MagicDefence => FieldGet<float>(MagicDefenceFieldNumber);
        public bool HasMagicDefenceOffset => FieldHas(MagicDefenceOffsetFieldNumber);
        public float MagicDefenceOffset => FieldGet<float>(MagicDefenceOffsetFieldNumber);
        public bool HasPhysicalCritical => FieldHas(PhysicalCriticalFieldNumber);
        public float PhysicalCritical => FieldGet<float>(PhysicalCriticalFieldNumber);
        public bool HasPhysicalCriticalOffset => FieldHas(PhysicalCriticalOffsetFieldNumber);
        public float PhysicalCriticalOffset => FieldGet<float>(PhysicalCriticalOffsetFieldNumber);
        public bool HasMagicCritical => FieldHas(MagicCriticalFieldNumber);
        public float MagicCritical => FieldGet<float>(MagicCriticalFieldNumber);
        /// <summary>
        /// The getter keeps the lowercase offset spelling of its constant, so code written against
        /// the other pairs' naming must use this exact name here.
        /// </summary>
        public bool HasMagicCriticaloffset => FieldHas(MagicCriticaloffsetFieldNumber);
        public float MagicCriticaloffset => FieldGet<float>(MagicCriticaloffsetFieldNumber);
        public bool HasPhysicalPenetrate => FieldHas(PhysicalPenetrateFieldNumber);
        public float PhysicalPenetrate => FieldGet<float>(PhysicalPenetrateFieldNumber);
        /// <summary>
        /// Same lowercase offset spelling as MagicCriticaloffset. The pair reads fields 34 and 35.
        /// </summary>
        public bool HasPhysicalPenetrateoffset => FieldHas(PhysicalPenetrateoffsetFieldNumber);
        public float PhysicalPenetrateoffset => FieldGet<float>(PhysicalPenetrateoffsetFieldNumber);
        public bool HasMagicPenetrate => FieldHas(MagicPenetrateFieldNumber);
        public float MagicPenetrate => FieldGet<float>(MagicPenetrateFieldNumber);
        public bool HasMagicPenetrateOffset => FieldHas(MagicPenetrateOffsetFieldNumber);
        public float MagicPenetrateOffset => FieldGet<float>(MagicPenetrateOffsetFieldNumber);
        public bool HasPhysicalStealLife => FieldHas(PhysicalStealLifeFieldNumber);
        public float PhysicalStealLife => FieldGet<float>(PhysicalStealLifeFieldNumber);
        public bool HasPhysicalStealLifeOffset => FieldHas(PhysicalStealLifeOffsetFieldNumber);
        public float PhysicalStealLifeOffset => FieldGet<float>(PhysicalStealLifeOffsetFieldNumber);
        public bool HasMagicStealLife => FieldHas(MagicStealLifeFieldNumber);
        public float MagicStealLife => FieldGet<float>(MagicStealLifeFieldNumber);
        public bool HasMagicStealLifeOffset => FieldHas(MagicStealLifeOffsetFieldNumber);
        public float MagicStealLifeOffset => FieldGet<float>(MagicStealLifeOffsetFieldNumber);
        /// <summary>
        /// Speed is field 42 as a float, so its tag is 42&lt;&lt;3|5 = 341, written as the two
        /// varint bytes 0xD5 0x02 and followed by four value bytes.
        /// </summary>
        public bool HasSpeed => FieldHas(SpeedFieldNumber);
        public float Speed => FieldGet<float>(SpeedFieldNumber);
        public bool HasSpeedOffset => FieldHas(SpeedOffsetFieldNumber);
        public float SpeedOffset => FieldGet<float>(SpeedOffsetFieldNumber);
        public bool HasRecoverBlood => FieldHas(RecoverBloodFieldNumber);
        public float RecoverBlood => FieldGet<float>(RecoverBloodFieldNumber);
        public bool HasRecoverBloodOffset => FieldHas(RecoverBloodOffsetFieldNumber);
        public float RecoverBloodOffset => FieldGet<float>(RecoverBloodOffsetFieldNumber);
        public bool HasRecoverAnger => FieldHas(RecoverAngerFieldNumber);
        public float RecoverAnger => FieldGet<float>(RecoverAngerFieldNumber);
        public bool HasRecoverAngerOffset => FieldHas(RecoverAngerOffsetFieldNumber);
        public float RecoverAngerOffset => FieldGet<float>(RecoverAngerOffsetFieldNumber);
        /// <summary>
        /// PhysicalOff and MagicOff, with their Offset twins, are the four float fields numbered
        /// after the gap, at 51 to 54.
        /// </summary>
        public bool HasPhysicalOff => FieldHas(PhysicalOffFieldNumber);
        public float PhysicalOff => FieldGet<float>(PhysicalOffFieldNumber);
        public bool HasPhysicalOffOffset => FieldHas(PhysicalOffOffsetFieldNumber);
        public float PhysicalOffOffset => FieldGet<float>(PhysicalOffOffsetFieldNumber);
        public bool HasMagicOff => FieldHas(MagicOffFieldNumber);
        public float MagicOff => FieldGet<float>(MagicOffFieldNumber);
        public bool HasMagicOffOffset => FieldHas(MagicOffOffsetFieldNumber);
        public float MagicOffOffset => FieldGet<float>(MagicOffOffsetFieldNumber);
        /// <summary>
        /// EquipedItemSeq comes back as the stored string, and no parsing happens in this getter.
        /// </summary>
        public bool HasEquipedItemSeq => FieldHas(EquipedItemSeqFieldNumber);
        public string EquipedItemSeq => FieldGet<string>(EquipedItemSeqFieldNumber);
        /// <summary>
        /// The repeated field exposes a list, a count and an indexed getter, all keyed by 56. It
        /// has no Has flag, so a count of zero is how an absent or empty list shows.
        /// </summary>
        public IList<OwnedCardInfoHpMp> OwnedCardInfoHpMpList => FieldList<OwnedCardInfoHpMp>(OwnedCardInfoHpMpFieldNumber);
        public int OwnedCardInfoHpMpCount => FieldCount(OwnedCardInfoHpMpFieldNumber);
        public OwnedCardInfoHpMp GetOwnedCardInfoHpMp(int index) => FieldItem<OwnedCardInfoHpMp>(OwnedCardInfoHpMpFieldNumber, index);
        /// <summary>
        /// IsMercenary and HaveMercenary are separate bools with separate Has flags. This class
        /// does not relate one to the other.
        /// </summary>
        public bool HasIsMercenary => FieldHas(IsMercenaryFieldNumber);
        public bool IsMercenary => FieldGet<bool>(IsMercenaryFieldNumber);
        /// <summary>
        /// PayGold is int32 like the low-numbered counters. As a varint, a negative value takes ten
        /// bytes on the wire.
        /// </summary>
        public bool HasPayGold => FieldHas(PayGoldFieldNumber);
        public int PayGold => FieldGet<int>(PayGoldFieldNumber);
        /// <summary>
        /// OwnerName is the second string field, next to EquipedItemSeq, and is stored and returned
        /// as given.
        /// </summary>
        public bool HasOwnerName => FieldHas(OwnerNameFieldNumber);
        public string OwnerName => FieldGet<string>(OwnerNameFieldNumber);
        public bool HasHaveMercenary => FieldHas(HaveMercenaryFieldNumber);
        public bool HaveMercenary => FieldGet<bool>(HaveMercenaryFieldNumber);
        /// <summary>
        /// IsFreeze, field 104, is the highest number in the message and the last entry in the
        /// table.
        /// </summary>
        public bool HasIsFreeze => FieldHas(IsFreezeFieldNumber);
        public bool IsFreeze => FieldGet<bool>(IsFreezeFieldNumber);

        /// <summary>
        /// Mirrors the message field for field using the same constants. Every scalar gets a Has
        /// flag, a read-write property and chainable Set and Clear methods, while the repeated
        /// field gets list, count, indexed get and set, add, add-range and clear.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<OwnedCardInfo, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            /// <summary>
            /// SetId and the Id property setter both go through FieldSet. SetId returns the builder
            /// so calls can chain, for example b.SetId(7).SetLevel(10), while the property setter
            /// discards that result.
            /// </summary>
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            /// <summary>
            /// Each Clear method passes only the field number to FieldClear and returns the
            /// builder, so clears chain with sets in any order.
            /// </summary>
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasUserId => FieldHas(UserIdFieldNumber);
            /// <summary>
            /// UserId takes a long to match its Int64 entry, and int arguments widen to long
            /// without loss.
            /// </summary>
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasActorId => FieldHas(ActorIdFieldNumber);
            public int ActorId { get => FieldGet<int>(ActorIdFieldNumber); set => FieldSet(ActorIdFieldNumber, value); }
            public Builder SetActorId(int value) => FieldSet(ActorIdFieldNumber, value);
            public Builder ClearActorId() => FieldClear(ActorIdFieldNumber);

            public bool HasLevel => FieldHas(LevelFieldNumber);
            public int Level { get => FieldGet<int>(LevelFieldNumber); set => FieldSet(LevelFieldNumber, value); }
            public Builder SetLevel(int value) => FieldSet(LevelFieldNumber, value);
            public Builder ClearLevel() => FieldClear(LevelFieldNumber);

            public bool HasExp => FieldHas(ExpFieldNumber);
            public int Exp { get => FieldGet<int>(ExpFieldNumber); set => FieldSet(ExpFieldNumber, value); }
            public Builder SetExp(int value) => FieldSet(ExpFieldNumber, value);
            public Builder ClearExp() => FieldClear(ExpFieldNumber);

            /// <summary>
            /// Each skill level is written under its own number, so setting Skill3Level leaves the
            /// other four as they were.
            /// </summary>
            public bool HasSkill1Level => FieldHas(Skill1LevelFieldNumber);
            public int Skill1Level { get => FieldGet<int>(Skill1LevelFieldNumber); set => FieldSet(Skill1LevelFieldNumber, value); }
            public Builder SetSkill1Level(int value) => FieldSet(Skill1LevelFieldNumber, value);
            public Builder ClearSkill1Level() => FieldClear(Skill1LevelFieldNumber);

            public bool HasSkill2Level => FieldHas(Skill2LevelFieldNumber);
            public int Skill2Level { get => FieldGet<int>(Skill2LevelFieldNumber); set => FieldSet(Skill2LevelFieldNumber, value); }
            public Builder SetSkill2Level(int value) => FieldSet(Skill2LevelFieldNumber, value);
            public Builder ClearSkill2Level() => FieldClear(Skill2LevelFieldNumber);

            public bool HasSkill3Level => FieldHas(Skill3LevelFieldNumber);
            public int Skill3Level { get => FieldGet<int>(Skill3LevelFieldNumber); set => FieldSet(Skill3LevelFieldNumber, value); }
            public Builder SetSkill3Level(int value) => FieldSet(Skill3LevelFieldNumber, value);
            public Builder ClearSkill3Level() => FieldClear(Skill3LevelFieldNumber);

            public bool HasSkill4Level => FieldHas(Skill4LevelFieldNumber);
            public int Skill4Level { get => FieldGet<int>(Skill4LevelFieldNumber); set => FieldSet(Skill4LevelFieldNumber, value); }
            public Builder SetSkill4Level(int value) => FieldSet(Skill4LevelFieldNumber, value);
            public Builder ClearSkill4Level() => FieldClear(Skill4LevelFieldNumber);

            public bool HasSkill5Level => FieldHas(Skill5LevelFieldNumber);
            public int Skill5Level { get => FieldGet<int>(Skill5LevelFieldNumber); set => FieldSet(Skill5LevelFieldNumber, value); }
            public Builder SetSkill5Level(int value) => FieldSet(Skill5LevelFieldNumber, value);
            public Builder ClearSkill5Level() => FieldClear(Skill5LevelFieldNumber);

            /// <summary>
            /// FightNum, Star and Quality accept any int, because no range check sits between the
            /// setter and FieldSet.
            /// </summary>
            public bool HasFightNum => FieldHas(FightNumFieldNumber);
            public int FightNum { get => FieldGet<int>(FightNumFieldNumber); set => FieldSet(FightNumFieldNumber, value); }
            public Builder SetFightNum(int value) => FieldSet(FightNumFieldNumber, value);
            public Builder ClearFightNum() => FieldClear(FightNumFieldNumber);

            public bool HasStar => FieldHas(StarFieldNumber);
            public int Star { get => FieldGet<int>(StarFieldNumber); set => FieldSet(StarFieldNumber, value); }
            public Builder SetStar(int value) => FieldSet(StarFieldNumber, value);
            public Builder ClearStar() => FieldClear(StarFieldNumber);

            public bool HasQuality => FieldHas(QualityFieldNumber);
            public int Quality { get => FieldGet<int>(QualityFieldNumber); set => FieldSet(QualityFieldNumber, value); }
            public Builder SetQuality(int value) => FieldSet(QualityFieldNumber, value);
            public Builder ClearQuality() => FieldClear(QualityFieldNumber);

            /// <summary>
            /// Setting Str does not touch StrOffset. A value and its Offset are written
            /// independently, so both must be set if both are meant to change.
            /// </summary>
            public bool HasStr => FieldHas(StrFieldNumber);
            public float Str { get => FieldGet<float>(StrFieldNumber); set => FieldSet(StrFieldNumber, value); }
            public Builder SetStr(float value) => FieldSet(StrFieldNumber, value);
            public Builder ClearStr() => FieldClear(StrFieldNumber);

            public bool HasStrOffset => FieldHas(StrOffsetFieldNumber);
            public float StrOffset { get => FieldGet<float>(StrOffsetFieldNumber); set => FieldSet(StrOffsetFieldNumber, value); }
            public Builder SetStrOffset(float value) => FieldSet(StrOffsetFieldNumber, value);
            public Builder ClearStrOffset() => FieldClear(StrOffsetFieldNumber);

            public bool HasDex => FieldHas(DexFieldNumber);
            public float Dex { get => FieldGet<float>(DexFieldNumber); set => FieldSet(DexFieldNumber, value); }
            public Builder SetDex(float value) => FieldSet(DexFieldNumber, value);
            public Builder ClearDex() => FieldClear(DexFieldNumber);

            public bool HasDexOffset => FieldHas(DexOffsetFieldNumber);
            public float DexOffset { get => FieldGet<float>(DexOffsetFieldNumber); set => FieldSet(DexOffsetFieldNumber, value); }
            public Builder SetDexOffset(float value) => FieldSet(DexOffsetFieldNumber, value);
            public Builder ClearDexOffset() => FieldClear(DexOffsetFieldNumber);

            public bool HasInt => FieldHas(IntFieldNumber);
            public float Int { get => FieldGet<float>(IntFieldNumber); set => FieldSet(IntFieldNumber, value); }
            public Builder SetInt(float value) => FieldSet(IntFieldNumber, value);
            public Builder ClearInt() => FieldClear(IntFieldNumber);

            public bool HasIntOffset => FieldHas(IntOffsetFieldNumber);
            public float IntOffset { get => FieldGet<float>(IntOffsetFieldNumber); set => FieldSet(IntOffsetFieldNumber, value); }
            public Builder SetIntOffset(float value) => FieldSet(IntOffsetFieldNumber, value);
            public Builder ClearIntOffset() => FieldClear(IntOffsetFieldNumber);

            /// <summary>
            /// The float setters store the argument as given, with no clamping, so negative or
            /// non-finite floats reach FieldSet unchanged.
            /// </summary>
            public bool HasBlood => FieldHas(BloodFieldNumber);
            public float Blood { get => FieldGet<float>(BloodFieldNumber); set => FieldSet(BloodFieldNumber, value); }
            public Builder SetBlood(float value) => FieldSet(BloodFieldNumber, value);
            public Builder ClearBlood() => FieldClear(BloodFieldNumber);

            public bool HasBloodOffset => FieldHas(BloodOffsetFieldNumber);
            public float BloodOffset { get => FieldGet<float>(BloodOffsetFieldNumber); set => FieldSet(BloodOffsetFieldNumber, value); }
            public Builder SetBloodOffset(float value) => FieldSet(BloodOffsetFieldNumber, value);
            public Builder ClearBloodOffset() => FieldClear(BloodOffsetFieldNumber);

            public bool HasPhysicalAttack => FieldHas(PhysicalAttackFieldNumber);
            public float PhysicalAttack { get => FieldGet<float>(PhysicalAttackFieldNumber); set => FieldSet(PhysicalAttackFieldNumber, value); }
            public Builder SetPhysicalAttack(float value) => FieldSet(PhysicalAttackFieldNumber, value);
            public Builder ClearPhysicalAttack() => FieldClear(PhysicalAttackFieldNumber);

            public bool HasPhysicalAttackOffset => FieldHas(PhysicalAttackOffsetFieldNumber);
            public float PhysicalAttackOffset { get => FieldGet<float>(PhysicalAttackOffsetFieldNumber); set => FieldSet(PhysicalAttackOffsetFieldNumber, value); }
            public Builder SetPhysicalAttackOffset(float value) => FieldSet(PhysicalAttackOffsetFieldNumber, value);
            public Builder ClearPhysicalAttackOffset() => FieldClear(PhysicalAttackOffsetFieldNumber);

            public bool HasMagicAttack => FieldHas(MagicAttackFieldNumber);
            public float MagicAttack { get => FieldGet<float>(MagicAttackFieldNumber); set => FieldSet(MagicAttackFieldNumber, value); }
            public Builder SetMagicAttack(float value) => FieldSet(MagicAttackFieldNumber, value);
            public Builder ClearMagicAttack() => FieldClear(MagicAttackFieldNumber);

            public bool HasMagicAttackOffset => FieldHas(MagicAttackOffsetFieldNumber);
            public float MagicAttackOffset { get => FieldGet<float>(MagicAttackOffsetFieldNumber); set => FieldSet(MagicAttackOffsetFieldNumber, value); }
            public Builder SetMagicAttackOffset(float value) => FieldSet(MagicAttackOffsetFieldNumber, value);
            public Builder ClearMagicAttackOffset() => FieldClear(MagicAttackOffsetFieldNumber);

            public bool HasPhysicalDefence => FieldHas(PhysicalDefenceFieldNumber);
            public float PhysicalDefence { get => FieldGet<float>(PhysicalDefenceFieldNumber); set => FieldSet(PhysicalDefenceFieldNumber, value); }
            public Builder SetPhysicalDefence(float value) => FieldSet(PhysicalDefenceFieldNumber, value);
            public Builder ClearPhysicalDefence() => FieldClear(PhysicalDefenceFieldNumber);

            public bool HasPhysicalDefenceOffset => FieldHas(PhysicalDefenceOffsetFieldNumber);
            public float PhysicalDefenceOffset { get => FieldGet<float>(PhysicalDefenceOffsetFieldNumber); set => FieldSet(PhysicalDefenceOffsetFieldNumber, value); }
            public Builder SetPhysicalDefenceOffset(float value) => FieldSet(PhysicalDefenceOffsetFieldNumber, value);
            public Builder ClearPhysicalDefenceOffset() => FieldClear(PhysicalDefenceOffsetFieldNumber);

            public bool HasMagicDefence => FieldHas(MagicDefenceFieldNumber);
            public float MagicDefence { get => FieldGet<float>(MagicDefenceFieldNumber); set => FieldSet(MagicDefenceFieldNumber, value); }
            public Builder SetMagicDefence(float value) => FieldSet(MagicDefenceFieldNumber, value);
            public Builder ClearMagicDefence() => FieldClear(MagicDefenceFieldNumber);

            public bool HasMagicDefenceOffset => FieldHas(MagicDefenceOffsetFieldNumber);
            public float MagicDefenceOffset { get => FieldGet<float>(MagicDefenceOffsetFieldNumber); set => FieldSet(MagicDefenceOffsetFieldNumber, value); }
            public Builder SetMagicDefenceOffset(float value) => FieldSet(MagicDefenceOffsetFieldNumber, value);
            public Builder ClearMagicDefenceOffset() => FieldClear(MagicDefenceOffsetFieldNumber);

            public bool HasPhysicalCritical => FieldHas(PhysicalCriticalFieldNumber);
            public float PhysicalCritical { get => FieldGet<float>(PhysicalCriticalFieldNumber); set => FieldSet(PhysicalCriticalFieldNumber, value); }
            public Builder SetPhysicalCritical(float value) => FieldSet(PhysicalCriticalFieldNumber, value);
            public Builder ClearPhysicalCritical() => FieldClear(PhysicalCriticalFieldNumber);

            public bool HasPhysicalCriticalOffset => FieldHas(PhysicalCriticalOffsetFieldNumber);
            public float PhysicalCriticalOffset { get => FieldGet<float>(PhysicalCriticalOffsetFieldNumber); set => FieldSet(PhysicalCriticalOffsetFieldNumber, value); }
            public Builder SetPhysicalCriticalOffset(float value) => FieldSet(PhysicalCriticalOffsetFieldNumber, value);
            public Builder ClearPhysicalCriticalOffset() => FieldClear(PhysicalCriticalOffsetFieldNumber);

            public bool HasMagicCritical => FieldHas(MagicCriticalFieldNumber);
            public float MagicCritical { get => FieldGet<float>(MagicCriticalFieldNumber); set => FieldSet(MagicCriticalFieldNumber, value); }
            public Builder SetMagicCritical(float value) => FieldSet(MagicCriticalFieldNumber, value);
            public Builder ClearMagicCritical() => FieldClear(MagicCriticalFieldNumber);

            public bool HasMagicCriticaloffset => FieldHas(MagicCriticaloffsetFieldNumber);
            /// <summary>
            /// The builder keeps the lowercase offset spelling too, so SetMagicCriticaloffset and
            /// ClearMagicCriticaloffset must be called by those exact names.
            /// </summary>
            public float MagicCriticaloffset { get => FieldGet<float>(MagicCriticaloffsetFieldNumber); set => FieldSet(MagicCriticaloffsetFieldNumber, value); }
            public Builder SetMagicCriticaloffset(float value) => FieldSet(MagicCriticaloffsetFieldNumber, value);
            public Builder ClearMagicCriticaloffset() => FieldClear(MagicCriticaloffsetFieldNumber);

            public bool HasPhysicalPenetrate => FieldHas(PhysicalPenetrateFieldNumber);
            public float PhysicalPenetrate { get => FieldGet<float>(PhysicalPenetrateFieldNumber); set => FieldSet(PhysicalPenetrateFieldNumber, value); }
            public Builder SetPhysicalPenetrate(float value) => FieldSet(PhysicalPenetrateFieldNumber, value);
            public Builder ClearPhysicalPenetrate() => FieldClear(PhysicalPenetrateFieldNumber);

            public bool HasPhysicalPenetrateoffset => FieldHas(PhysicalPenetrateoffsetFieldNumber);
            /// <summary>
            /// Same lowercase spelling as the message getter, for fields 34 and 35.
            /// </summary>
            public float PhysicalPenetrateoffset { get => FieldGet<float>(PhysicalPenetrateoffsetFieldNumber); set => FieldSet(PhysicalPenetrateoffsetFieldNumber, value); }
            public Builder SetPhysicalPenetrateoffset(float value) => FieldSet(PhysicalPenetrateoffsetFieldNumber, value);
            public Builder ClearPhysicalPenetrateoffset() => FieldClear(PhysicalPenetrateoffsetFieldNumber);

            public bool HasMagicPenetrate => FieldHas(MagicPenetrateFieldNumber);
            public float MagicPenetrate { get => FieldGet<float>(MagicPenetrateFieldNumber); set => FieldSet(MagicPenetrateFieldNumber, value); }
            public Builder SetMagicPenetrate(float value) => FieldSet(MagicPenetrateFieldNumber, value);
            public Builder ClearMagicPenetrate() => FieldClear(MagicPenetrateFieldNumber);

            public bool HasMagicPenetrateOffset => FieldHas(MagicPenetrateOffsetFieldNumber);
            public float MagicPenetrateOffset { get => FieldGet<float>(MagicPenetrateOffsetFieldNumber); set => FieldSet(MagicPenetrateOffsetFieldNumber, value); }
            public Builder SetMagicPenetrateOffset(float value) => FieldSet(MagicPenetrateOffsetFieldNumber, value);
            public Builder ClearMagicPenetrateOffset() => FieldClear(MagicPenetrateOffsetFieldNumber);

            public bool HasPhysicalStealLife => FieldHas(PhysicalStealLifeFieldNumber);
            public float PhysicalStealLife { get => FieldGet<float>(PhysicalStealLifeFieldNumber); set => FieldSet(PhysicalStealLifeFieldNumber, value); }
            public Builder SetPhysicalStealLife(float value) => FieldSet(PhysicalStealLifeFieldNumber, value);
            public Builder ClearPhysicalStealLife() => FieldClear(PhysicalStealLifeFieldNumber);

            public bool HasPhysicalStealLifeOffset => FieldHas(PhysicalStealLifeOffsetFieldNumber);
            public float PhysicalStealLifeOffset { get => FieldGet<float>(PhysicalStealLifeOffsetFieldNumber); set => FieldSet(PhysicalStealLifeOffsetFieldNumber, value); }
            public Builder SetPhysicalStealLifeOffset(float value) => FieldSet(PhysicalStealLifeOffsetFieldNumber, value);
            public Builder ClearPhysicalStealLifeOffset() => FieldClear(PhysicalStealLifeOffsetFieldNumber);

            public bool HasMagicStealLife => FieldHas(MagicStealLifeFieldNumber);
            public float MagicStealLife { get => FieldGet<float>(MagicStealLifeFieldNumber); set => FieldSet(MagicStealLifeFieldNumber, value); }
            public Builder SetMagicStealLife(float value) => FieldSet(MagicStealLifeFieldNumber, value);
            public Builder ClearMagicStealLife() => FieldClear(MagicStealLifeFieldNumber);

            public bool HasMagicStealLifeOffset => FieldHas(MagicStealLifeOffsetFieldNumber);
            public float MagicStealLifeOffset { get => FieldGet<float>(MagicStealLifeOffsetFieldNumber); set => FieldSet(MagicStealLifeOffsetFieldNumber, value); }
            public Builder SetMagicStealLifeOffset(float value) => FieldSet(MagicStealLifeOffsetFieldNumber, value);
            public Builder ClearMagicStealLifeOffset() => FieldClear(MagicStealLifeOffsetFieldNumber);

            public bool HasSpeed => FieldHas(SpeedFieldNumber);
            /// <summary>
            /// Speed here writes the same field 42 that the message's Speed getter reads.
            /// </summary>
            public float Speed { get => FieldGet<float>(SpeedFieldNumber); set => FieldSet(SpeedFieldNumber, value); }
            public Builder SetSpeed(float value) => FieldSet(SpeedFieldNumber, value);
            public Builder ClearSpeed() => FieldClear(SpeedFieldNumber);

            public bool HasSpeedOffset => FieldHas(SpeedOffsetFieldNumber);
            public float SpeedOffset { get => FieldGet<float>(SpeedOffsetFieldNumber); set => FieldSet(SpeedOffsetFieldNumber, value); }
            public Builder SetSpeedOffset(float value) => FieldSet(SpeedOffsetFieldNumber, value);
            public Builder ClearSpeedOffset() => FieldClear(SpeedOffsetFieldNumber);

            public bool HasRecoverBlood => FieldHas(RecoverBloodFieldNumber);
            public float RecoverBlood { get => FieldGet<float>(RecoverBloodFieldNumber); set => FieldSet(RecoverBloodFieldNumber, value); }
            public Builder SetRecoverBlood(float value) => FieldSet(RecoverBloodFieldNumber, value);
            public Builder ClearRecoverBlood() => FieldClear(RecoverBloodFieldNumber);

            public bool HasRecoverBloodOffset => FieldHas(RecoverBloodOffsetFieldNumber);
            public float RecoverBloodOffset { get => FieldGet<float>(RecoverBloodOffsetFieldNumber); set => FieldSet(RecoverBloodOffsetFieldNumber, value); }
            public Builder SetRecoverBloodOffset(float value) => FieldSet(RecoverBloodOffsetFieldNumber, value);
            public Builder ClearRecoverBloodOffset() => FieldClear(RecoverBloodOffsetFieldNumber);

            public bool HasRecoverAnger => FieldHas(RecoverAngerFieldNumber);
            public float RecoverAnger { get => FieldGet<float>(RecoverAngerFieldNumber); set => FieldSet(RecoverAngerFieldNumber, value); }
            public Builder SetRecoverAnger(float value) => FieldSet(RecoverAngerFieldNumber, value);
            public Builder ClearRecoverAnger() => FieldClear(RecoverAngerFieldNumber);

            public bool HasRecoverAngerOffset => FieldHas(RecoverAngerOffsetFieldNumber);
            public float RecoverAngerOffset { get => FieldGet<float>(RecoverAngerOffsetFieldNumber); set => FieldSet(RecoverAngerOffsetFieldNumber, value); }
            public Builder SetRecoverAngerOffset(float value) => FieldSet(RecoverAngerOffsetFieldNumber, value);
            public Builder ClearRecoverAngerOffset() => FieldClear(RecoverAngerOffsetFieldNumber);

            public bool HasPhysicalOff => FieldHas(PhysicalOffFieldNumber);
            /// <summary>
            /// Set and clear for the four post-gap floats go through numbers 51 to 54, so no
            /// builder member writes numbers 48 to 50.
            /// </summary>
            public float PhysicalOff { get => FieldGet<float>(PhysicalOffFieldNumber); set => FieldSet(PhysicalOffFieldNumber, value); }
            public Builder SetPhysicalOff(float value) => FieldSet(PhysicalOffFieldNumber, value);
            public Builder ClearPhysicalOff() => FieldClear(PhysicalOffFieldNumber);

            public bool HasPhysicalOffOffset => FieldHas(PhysicalOffOffsetFieldNumber);
            public float PhysicalOffOffset { get => FieldGet<float>(PhysicalOffOffsetFieldNumber); set => FieldSet(PhysicalOffOffsetFieldNumber, value); }
            public Builder SetPhysicalOffOffset(float value) => FieldSet(PhysicalOffOffsetFieldNumber, value);
            public Builder ClearPhysicalOffOffset() => FieldClear(PhysicalOffOffsetFieldNumber);

            public bool HasMagicOff => FieldHas(MagicOffFieldNumber);
            public float MagicOff { get => FieldGet<float>(MagicOffFieldNumber); set => FieldSet(MagicOffFieldNumber, value); }
            public Builder SetMagicOff(float value) => FieldSet(MagicOffFieldNumber, value);
            public Builder ClearMagicOff() => FieldClear(MagicOffFieldNumber);

            public bool HasMagicOffOffset => FieldHas(MagicOffOffsetFieldNumber);
            public float MagicOffOffset { get => FieldGet<float>(MagicOffOffsetFieldNumber); set => FieldSet(MagicOffOffsetFieldNumber, value); }
            public Builder SetMagicOffOffset(float value) => FieldSet(MagicOffOffsetFieldNumber, value);
            public Builder ClearMagicOffOffset() => FieldClear(MagicOffOffsetFieldNumber);

            public bool HasEquipedItemSeq => FieldHas(EquipedItemSeqFieldNumber);
            /// <summary>
            /// EquipedItemSeq is stored as the string passed in, and the builder adds no
            /// formatting.
            /// </summary>
            public string EquipedItemSeq { get => FieldGet<string>(EquipedItemSeqFieldNumber); set => FieldSet(EquipedItemSeqFieldNumber, value); }
            public Builder SetEquipedItemSeq(string value) => FieldSet(EquipedItemSeqFieldNumber, value);
            public Builder ClearEquipedItemSeq() => FieldClear(EquipedItemSeqFieldNumber);

            /// <summary>
            /// The builder exposes the OwnedCardInfoHpMp elements as IPopsicleList, the library's
            /// freezable list type, while the message side exposes only IList.
            /// </summary>
            public IPopsicleList<OwnedCardInfoHpMp> OwnedCardInfoHpMpList => FieldList<OwnedCardInfoHpMp>(OwnedCardInfoHpMpFieldNumber);
            public int OwnedCardInfoHpMpCount => FieldCount(OwnedCardInfoHpMpFieldNumber);
            public OwnedCardInfoHpMp GetOwnedCardInfoHpMp(int index) => FieldItem<OwnedCardInfoHpMp>(OwnedCardInfoHpMpFieldNumber, index);
            /// <summary>
            /// SetOwnedCardInfoHpMp writes at a given index of the existing list.
            /// AddOwnedCardInfoHpMp and AddRangeOwnedCardInfoHpMp append at the end, so element
            /// order follows the order of the add calls.
            /// </summary>
            public Builder SetOwnedCardInfoHpMp(int index, OwnedCardInfoHpMp value) => FieldSetItem(OwnedCardInfoHpMpFieldNumber, index, value);
            public Builder AddOwnedCardInfoHpMp(OwnedCardInfoHpMp value) => FieldAdd(OwnedCardInfoHpMpFieldNumber, value);
            public Builder AddRangeOwnedCardInfoHpMp(IEnumerable<OwnedCardInfoHpMp> values) => FieldAddRange(OwnedCardInfoHpMpFieldNumber, values);
            /// <summary>
            /// The clear call passes only field number 56, so it acts on the whole list. No member
            /// here removes one element.
            /// </summary>
            public Builder ClearOwnedCardInfoHpMp() => FieldClear(OwnedCardInfoHpMpFieldNumber);

            public bool HasIsMercenary => FieldHas(IsMercenaryFieldNumber);
            /// <summary>
            /// IsMercenary and HaveMercenary are set independently, and setting one does not change
            /// the other or its Has flag.
            /// </summary>
            public bool IsMercenary { get => FieldGet<bool>(IsMercenaryFieldNumber); set => FieldSet(IsMercenaryFieldNumber, value); }
            public Builder SetIsMercenary(bool value) => FieldSet(IsMercenaryFieldNumber, value);
            public Builder ClearIsMercenary() => FieldClear(IsMercenaryFieldNumber);

            public bool HasPayGold => FieldHas(PayGoldFieldNumber);
            /// <summary>
            /// PayGold takes an int and passes it straight to FieldSet, with no sign or range
            /// check.
            /// </summary>
            public int PayGold { get => FieldGet<int>(PayGoldFieldNumber); set => FieldSet(PayGoldFieldNumber, value); }
            public Builder SetPayGold(int value) => FieldSet(PayGoldFieldNumber, value);
            public Builder ClearPayGold() => FieldClear(PayGoldFieldNumber);

            public bool HasOwnerName => FieldHas(OwnerNameFieldNumber);
            /// <summary>
            /// OwnerName is stored as passed, like EquipedItemSeq, under field 102.
            /// </summary>
            public string OwnerName { get => FieldGet<string>(OwnerNameFieldNumber); set => FieldSet(OwnerNameFieldNumber, value); }
            public Builder SetOwnerName(string value) => FieldSet(OwnerNameFieldNumber, value);
            public Builder ClearOwnerName() => FieldClear(OwnerNameFieldNumber);

            public bool HasHaveMercenary => FieldHas(HaveMercenaryFieldNumber);
            public bool HaveMercenary { get => FieldGet<bool>(HaveMercenaryFieldNumber); set => FieldSet(HaveMercenaryFieldNumber, value); }
            public Builder SetHaveMercenary(bool value) => FieldSet(HaveMercenaryFieldNumber, value);
            public Builder ClearHaveMercenary() => FieldClear(HaveMercenaryFieldNumber);

            public bool HasIsFreeze => FieldHas(IsFreezeFieldNumber);
            public bool IsFreeze { get => FieldGet<bool>(IsFreezeFieldNumber); set => FieldSet(IsFreezeFieldNumber, value); }
            /// <summary>
            /// SetIsFreeze(false) still writes a value through FieldSet. ClearIsFreeze calls
            /// FieldClear instead, and the two are separate operations.
            /// </summary>
            public Builder SetIsFreeze(bool value) => FieldSet(IsFreezeFieldNumber, value);
            public Builder ClearIsFreeze() => FieldClear(IsFreezeFieldNumber);
        }
    }
}
