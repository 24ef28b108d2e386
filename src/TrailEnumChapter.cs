/// <summary>
/// Trial (practice) chapters; the number is the chapter id used by the practice counts and tables.
/// </summary>
public enum TrailEnumChapter
{
    None = 0,
    Physic = 1,
    Magic = 2,
    Gold = 3,
    Exp = 4,
}
