/*
 * Switches the barrage on and off: each click flips canbarrage, shows or hides barrageObj, changes
 * the button text and colour, and passes the new state to NContainerGame; switching it off also
 * closes this selector.
 */
using UnityEngine;

public class NUIBarrageSelect : NViewBase {

    public GameObject barrageObj;

    public UILabel showBtn;

    /// <summary>
    /// Reset to true by every OpenPanel, so the barrage starts shown each time the panel opens.
    /// </summary>
    private bool canbarrage = true;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        barrageObj.SetActive(true);
        canbarrage = true;
    }

    public void ClickCanBarrage()
    {
        canbarrage = !canbarrage;
        barrageObj.SetActive(canbarrage);
        if (!canbarrage)
        {
            showBtn.text = NManagerLanguage.TextByKeyAndValue(407);
            Color titleColor = new Color(7.0f / 255, 125.0f / 255, 57.0f / 255);
            showBtn.color =titleColor;
            ClickClose();
            NContainerGame.Instance.SetBarrage(false);
        }
        else
        {
            showBtn.text = NManagerLanguage.TextByKeyAndValue(300);
            showBtn.color = new Color(180.0f / 255, 8.0f / 255, 0f);
            NContainerGame.Instance.SetBarrage(true);
        }
    }

    public void ClickClose()
    {
        NContainerGame.Instance.SetBarrageSelect(false);
    }
}
