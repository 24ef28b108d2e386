/// <summary>
/// Keys of the damage and cure totals that the battle statistics keep per actor (NManagerData):
/// normal damage and cure are the direct totals, drain life the indirect one.
/// </summary>
public enum EHPEffectDataType
{
    EDD_NormalDamage = NManagerData.DirectIndex,
    EDD_Cure = NManagerData.DirectIndex,
    EDD_DrainLife = NManagerData.IndirectIndex,
}
