/*
 * Sets the slider value from the data, converted to double and then to float.
 */
using UnityEngine;

public class NEventSlider1 : NTreeLeaf 
{
    public UISlider m_slider;

    protected override void TreeData(string eventKey, object data)
    {
        double value = System.Convert.ToDouble(data);
        m_slider.value = (float)value;
    }
}
