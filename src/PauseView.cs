/*
 * Pause menu that freezes game time on entry and restores it before resuming play or exiting to
 * the main menu.
 */
using UnityEngine;

public class PauseView : View
{
	public override bool PreWalkIn()
	{
		SingletonMono<InGameManager>.I.OnPause();

		// A time scale of zero halts time-scaled updates while the menu stays open.
		Time.timeScale = 0f;
		return base.PreWalkIn();
	}

	public void OnHelp()
	{
		ViewManager.SwitchView(ViewIndex.HelpView);
	}

	public void OnExit()
	{
		Time.timeScale = 1f;
		SingletonMono<GameManager>.I.ClearToMenu();
		ViewManager.BackEmptyWithView(ViewIndex.EmptyView, null, () =>
		{
			SingletonMono<GlobalGUI>.I.loadMainMenu.ShowBackground(SceneIndex.MainScene);
		});
	}

	public void OnResume()
	{
		Time.timeScale = 1f;
		SingletonMono<InGameManager>.I.OnResume();
		ViewManager.BackEmptyWithView(ViewIndex.EmptyView, null, null);
	}
}
