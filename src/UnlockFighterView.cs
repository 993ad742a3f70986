/*
 * Shows the newly unlocked fighter. Setup loads the intro sprite for GameManager's npc record,
 * walking in shows the arcade 2D UI, and OK switches to the arcade view.
 */
using UnityEngine;
using I2.Loc;
using UnityEngine.UI;
using DG.Tweening;

public class UnlockFighterView : View
{
    public Image newFighterImage;

    public override void Setup(ViewParams viewParams)
    {
        base.Setup(viewParams);
        ConfigFighterRecord npcConfig = ConfigDataManager.configFighter.records[SingletonMono<GameManager>.I.npc];
        newFighterImage.sprite = Resources.Load<Sprite>(string.Format(GameConfig.INTRO_PATH, npcConfig.image));
    }

    public void OnOK()
    {
        ViewManager.SwitchView(ViewIndex.ArcadeView);
    }


    public override bool PreWalkIn()
    {
        SingletonMono<UI2DManager>.I.ShowUI(UI2DManager.UI2D.ARCADE);
        return base.PreWalkIn();
    }
}
