/*
 * Runs the in-battle menu in two layouts. OpenPanel does its own opening steps rather than calling
 * the base method, then chooses buttons: if the intent carries Menu set to true it is the pause
 * layout with Continue plus Again (GodRoad, DemonTower, Cloister) or Give Up; otherwise it is the
 * defeat layout, with Give Up moved to Continue's place. bOpenByMenu, set here, decides what
 * OnQuit and OnAgain do.
 */
using System;
using UnityEngine;

public class NUIGameMenu : NViewBase {
	public GameObject btnContinue;
    public GameObject btnGiveUp;
    public GameObject btnAgain;

    public GameObject mask;

    private bool bOpenByMenu;

    public override void OpenPanel(NIntent panelData) {
		if(treeRoot != null) {
			treeRoot.Push("_intentData", panelData);
			treeRoot.Push("_openPanelAnimation", null);
		}
		
		if(forestTree != null) {
			forestTree.Open();
		}
		
        gameObject.SetActive(true);

        if (_OpenSoundEffect) {
            NManagerSoundEffect.Instance.PlayUsuallySound(UsuallySound.OpenPanel);
        }

        btnAgain.SetActive(false);
        btnGiveUp.SetActive(false);

        // HaveKey is checked first, so an intent without a Menu key gets the defeat layout.
        if (panelData.HaveKey("Menu") &&(bool)panelData.Value("Menu")) {
            bOpenByMenu = true;
            if (NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_GodRoad) ||
                NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_DemonTower)||
                NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_Cloister))
            {
                btnAgain.SetActive(true);
            }
            else
            {
                btnGiveUp.SetActive(true);
            }
        } else {
            bOpenByMenu = false;
            btnGiveUp.transform.position = btnContinue.transform.position;
            btnContinue.SetActive(false);
            btnGiveUp.SetActive(true);
            btnAgain.SetActive(true);
        }
	}

    /// <summary>
    /// From the pause layout this closes the menu and quits as a loss; from the defeat layout it
    /// ends the level as a loss.
    /// </summary>
    public void OnQuit()
    {
        if (bOpenByMenu)
        {
            NContainerGame.Instance.CloseMenu();
            NGlobal.MBattleField.QuitLevel(EBattleRes.EBR_Lose);
        }
        else
        {
            OpenByAttackDead(false);
        }
    }

    /// <summary>
    /// From the pause layout this does the same as OnQuit; from the defeat layout it takes the quit
    /// path of OpenByAttackDead.
    /// </summary>
    public void OnAgain()
    {
        if (bOpenByMenu)
        {
            NContainerGame.Instance.CloseMenu();

            NGlobal.MBattleField.QuitLevel(EBattleRes.EBR_Lose);
        }
        else
        {
            OpenByAttackDead(true);
        }
    }

    public void OnContinue() {
        NContainerGame.Instance.CloseMenu();

        // Clears only the pause bit and leaves the other control flags unchanged.
        NGlobal.MBattleField.ControlState &= ~(int)EControlState.ECS_Pause;

		NGlobal.MAudio.BGMVolume(1f);
    }

    public override void ClosePanel() {
		if(forestTree != null) {
			forestTree.Close();
		}
		
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides every button and the mask, moves the stage to quit or lose and tells the battle state,
    /// then closes the menu, unloads the level and ends the final phase, in that order.
    /// </summary>
    private void OpenByAttackDead(bool bQuit)
    {
        btnContinue.SetActive(false);
        btnGiveUp.SetActive(false);
        btnAgain.SetActive(false);
        mask.SetActive(false);

        if (bQuit)
        {
            NContainerGame.Instance.ChangeStageState(EStageState.ESS_Quit);

            NGlobal.MBattleField.BattleFieldState.QuitLevel(EBattleRes.EBR_Lose);
        }
        else
        {
            NContainerGame.Instance.ChangeStageState(EStageState.ESS_Lose);

            NGlobal.MBattleField.BattleFieldState.EndLevel(EBattleRes.EBR_Lose);
        }

        NContainerGame.Instance.CloseMenu();

        NGlobal.MBattleField.UnloadLevel();

        NGlobal.MPhase.EndFinalPhase();
    }
}
