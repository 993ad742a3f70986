/*
 * Settings screen that shows DataManager's sound and music flags as ON/OFF labels, flips a flag
 * and its label on each button press, and leaves for the credits or main menu through the loading
 * overlay.
 */
using UnityEngine;

public class SettingView : View {
	public UnityEngine.UI.Text LBL_SOUND;
	public UnityEngine.UI.Text LBL_MUSIC;
	public override void Setup(ViewParams viewParams){
		if (DataManager.I.isSoundOn) {
			LBL_SOUND.text = "ON";
		}
		else{
			LBL_SOUND.text = "OFF";
		}

		if (DataManager.I.isMusicOn) {
			LBL_MUSIC.text = "ON";
		}
		else{
			LBL_MUSIC.text = "OFF";
		}
	}

	/// <summary>
	/// Ends the loading overlay once this view is in place.
	/// </summary>
	public override void WalkedIn(){
		GlobalGUI.I.loadUIView.EndLoadView ();
	}



	public void OnSoundChange(){
		// The flag is flipped before the label is set, so the label shows the new value.
		DataManager.I.isSoundOn = !DataManager.I.isSoundOn;

		if (DataManager.I.isSoundOn) {
			LBL_SOUND.text = "ON";
		}
		else{
			LBL_SOUND.text = "OFF";
		}
		AudioManager.I.PlaySound (MenuSoundIndex.CLICK);
	}

	public void OnMusicChange(){
		AudioManager.I.PlaySound (MenuSoundIndex.CLICK);
		DataManager.I.isMusicOn = !DataManager.I.isMusicOn;
		if (DataManager.I.isMusicOn) {
			LBL_MUSIC.text = "ON";
		}
		else{
			LBL_MUSIC.text = "OFF";
		}
	}

	public void OnCredit(){
		AudioManager.I.PlaySound (MenuSoundIndex.CLICK);
		// The view switch is handed to StartLoadView as a delegate rather than made at once.
		GlobalGUI.I.loadUIView.StartLoadView (delegate() 
		{
			ViewManager.SwitchView(ViewIndex.CreditView);
		});
	}

	public void OnClose(){
		AudioManager.I.PlaySound (MenuSoundIndex.BACK);
		GlobalGUI.I.loadUIView.StartLoadView (delegate() 
		{
			ViewManager.BackEmptyWithView(ViewIndex.MenuView);
		});
	}

}
