/*
 * Help screen whose close action plays a back sound and returns to the previous view.
 */
using UnityEngine;

public class HelpView : View
{ 
    public void OnClose()
    {
        SingletonMono<AudioManager>.I.PlaySound(MenuSoundIndex.BACK);
        ViewManager.SwitchPrevious(null, null);
    }
}
