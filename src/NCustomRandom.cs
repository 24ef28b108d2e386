using System;

/// <summary>
/// The battle's random numbers. With RealCalc off the same fixed sequence is drawn each time it
/// is turned off, so a recorded battle replays alike.
/// </summary>
public class NCustomRandom
{
    private const int FixedSeed = 20151;

    private Random m_pRandom = new Random();
    private bool m_bRealCalc = true;

    public bool RealCalc
    {
        get { return m_bRealCalc; }
        set
        {
            m_bRealCalc = value;
            m_pRandom = value ? new Random() : new Random(FixedSeed);
        }
    }

    /// <summary>A number from 0 to below 1.</summary>
    public float Value()
    {
        return (float)m_pRandom.NextDouble();
    }

    public float Range(float fMin, float fMax)
    {
        return fMin + (fMax - fMin) * Value();
    }

    /// <summary>The draws a physical, magical and true hit's crit chance is tested against.</summary>
    public float PDamageCritRatioRnd
    {
        get { return Value(); }
    }

    public float MDamageCritRatioRnd
    {
        get { return Value(); }
    }

    public float IDamageCritRatioRnd
    {
        get { return Value(); }
    }
}
