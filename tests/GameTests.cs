/*
 * Drives the game through the same scene builder and engine loop as the console program. Console
 * output is captured, so assertions can match the printed screen, audio and scene lines in order.
 * xUnit makes a new instance for each test, so each test starts from a fresh BuildScene. CF2Input,
 * ViewManager and GameObject.all are static, however, and carry over between tests, which is why
 * tests return the controls to rest.
 */
using ControlFreak2;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

public class GameTests
{
    readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        Console.SetOut(output);
        Program.BuildScene();
    }

    static void Click(string method) => ViewManager.Top.GetType().GetMethod(method).Invoke(ViewManager.Top, null);

    static InputManager Frame()
    {
        Engine.Frame();
        return SingletonMono<InGameManager>.I.inputManager;
    }

    [Fact]
    public void PauseStopsInputOpensHelpAndResumes()
    {
        ViewManager.SwitchView(ViewIndex.PauseView);
        Assert.Equal(0, Time.timeScale);
        CF2Input.SetAxis("Horizontal", 1);
        // The pause view is expected to have stopped input reading, so InGameManager's Update
        // skips UpdateInput and moveX stays 0 even though the axis reads 1.
        Assert.Equal(0, Frame().moveX);
        Click("OnHelp");
        Assert.IsType<HelpView>(ViewManager.Top);
        Click("OnClose");
        Assert.Contains("[audio] BACK", output.ToString());
        Assert.True(Assert.IsType<PauseView>(ViewManager.Top).gameObject.activeSelf);
        Click("OnResume");
        Assert.Equal(1, Time.timeScale);
        Assert.IsType<EmptyView>(Assert.Single(ViewManager.stack));
        Assert.Equal(1, Frame().moveX);
        CF2Input.SetAxis("Horizontal", 0);
    }

    [Fact]
    public void ExitLoadsTheMenuAndKeepsTheGUI()
    {
        var battle = SingletonMono<InGameManager>.I;
        ViewManager.SwitchView(ViewIndex.PauseView);
        Click("OnExit");
        Assert.Equal(1, Time.timeScale);
        // The pattern needs a scene load first, then LoadMainMenu's show, a second load and a
        // hide, in the order ShowBackground does them.
        Assert.Matches("(?s)1 loaded.*LoadMainMenu shown.*2 loaded.*LoadMainMenu hidden", output.ToString());
        Assert.IsType<EmptyView>(Assert.Single(ViewManager.stack));
        // The overloaded == treats the destroyed InGameManager as null; Assert.Null compares the
        // bare reference and would fail.
        Assert.True(battle == null);
        ViewManager.SwitchView(ViewIndex.PauseView);
        Assert.True(ViewManager.Top.gameObject.activeSelf);
        Assert.NotSame(battle, SingletonMono<InGameManager>.I);
    }

    [Fact]
    public void SettingsFlipTheFlagsAndLeaveBehindTheOverlay()
    {
        ViewManager.SwitchView(ViewIndex.SettingView);
        var setting = (SettingView)ViewManager.Top;
        Assert.Equal("ON ON", setting.LBL_SOUND.text + " " + setting.LBL_MUSIC.text);
        Assert.False(GlobalGUI.I.loadUIView.gameObject.activeSelf);
        Click("OnSoundChange");
        Click("OnMusicChange");
        Assert.Equal("OFF OFF", setting.LBL_SOUND.text + " " + setting.LBL_MUSIC.text);
        // No audio was printed, so the toggle checks the sound flag after flipping it; turning
        // sound back on therefore ends the output with CLICK.
        Assert.DoesNotContain("[audio]", output.ToString());
        Click("OnSoundChange");
        Assert.EndsWith("[audio] CLICK", output.ToString().TrimEnd());
        Click("OnMusicChange");
        output.GetStringBuilder().Clear();
        Click("OnCredit");
        // StartLoadView runs its callback at once, and CreditView.WalkedIn calls EndLoadView, so
        // the overlay is hidden only after the credit view shows.
        Assert.Matches("(?s)CLICK.*LoadUIView shown.*CreditView shown.*LoadUIView hidden", output.ToString());
        ViewManager.SwitchView(ViewIndex.SettingView);
        Click("OnClose");
        Assert.Matches("(?s)BACK.*LoadUIView shown.*MenuView shown.*LoadUIView hidden", output.ToString());
        Assert.IsType<MenuView>(Assert.Single(ViewManager.stack));
    }

    [Fact]
    public void UnlockShowsTheIntroImageOfTheRecord()
    {
        foreach (var npc in new[] { 0, 1, 2 })
        {
            SingletonMono<GameManager>.I.npc = npc;
            ViewManager.SwitchView(ViewIndex.UnlockFighterView);
            // Resources.Load names an asset after the file part of its path, so npc 2 expects the
            // third record to point at a file named Fighter2.
            Assert.Equal("Fighter" + npc, ((UnlockFighterView)ViewManager.Top).newFighterImage.sprite.name);
        }
        // ShowUI indexes uiObjects by UI2D value and ARCADE is 0, so this is the ArcadeUI object
        // that BuildScene left hidden.
        Assert.True(SingletonMono<UI2DManager>.I.uiObjects[0].activeSelf);
        Click("OnOK");
        Assert.IsType<ArcadeView>(ViewManager.Top);
    }

    [Fact]
    public void InputReadsTheControlsOnceAFrame()
    {
        CF2Input.SetAxis("Horizontal", 0.3f);
        CF2Input.SetAxis("Vertical", 0.4f);
        CF2Input.Press("ATK");
        CF2Input.Press("BLOCK");
        var input = Frame();
        // The vector (0.3, 0.4) has length 0.5, so scaling it to unit length gives (0.6, 0.8).
        // Both buttons were pressed in this frame, so attack and blockPress are true as well as
        // blockHold.
        Assert.Equal((0.6f, 0.8f, true, true, true), (input.moveX, input.moveY, input.attack, input.blockPress, input.blockHold));
        Frame();
        // EndFrame cleared the set of presses for that frame, so only the held block carries into
        // the second frame.
        Assert.Equal((false, false, true), (input.attack, input.blockPress, input.blockHold));
        CF2Input.Release("ATK");
        CF2Input.Release("BLOCK");
        CF2Input.SetAxis("Horizontal", 0);
        CF2Input.SetAxis("Vertical", 0);
        Frame();
        Assert.Equal((0f, 0f, false), (input.moveX, input.moveY, input.blockHold));
    }

    [Fact]
    public void SingletonMonoCreatesAnewAfterItsObjectIsDestroyed()
    {
        var first = SingletonMono<AudioManager>.I;
        Object.DestroyImmediate(first.gameObject);
        var second = SingletonMono<AudioManager>.I;
        Assert.NotSame(first, second);
        SceneManager.LoadScene(SceneIndex.EmptyScene);
        Assert.NotSame(second, SingletonMono<AudioManager>.I);
        Assert.Equal("[@AudioManager]", SingletonMono<AudioManager>.I.name);
    }

    [Fact]
    public void ManualSingletonMonoKeepsTheFirstUntilItIsDestroyed()
    {
        var first = GlobalGUI.I;
        new GameObject().AddComponent<GlobalGUI>();
        Assert.Same(first, GlobalGUI.I);
        Object.DestroyImmediate(first.gameObject);
        Assert.Null(GlobalGUI.I);
    }

    [Fact]
    public void GlobalDataKeepsOneObjectPerNameAcrossScenes()
    {
        var events = new GameObject("!EventSystem");
        events.AddComponent<GlobalData>();
        var newcomer = new GameObject("!EventSystem");
        newcomer.AddComponent<GlobalData>();
        Assert.True(newcomer == null);
        var gui = GlobalGUI.I.gameObject;
        Program.BuildScene();
        SceneManager.LoadScene(SceneIndex.MainScene);
        // LoadScene destroys every root that is not kept, so the surviving events object shows
        // that GlobalData marked it as kept.
        Assert.True(gui == null && events != null && GlobalData.cache["GUI"] != null);
    }

    [Fact]
    public void DateTimeHelperCountsToMidnightAndKeepsTicks()
    {
        Assert.InRange(DateTimeHelper.TimeEndOfDay(), 0, 86399);
        Assert.Equal(12345, DateTimeHelper.GetTimeNow(12345).Ticks);
    }
}
