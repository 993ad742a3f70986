// Plays the engine's part: builds the game's scene, then plays the commands on standard input.
using System;
using System.Globalization;
using System.Linq;
using ControlFreak2;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void BuildScene()
    {
        // Destroys every root object not marked as kept, so objects from an earlier build are gone
        // before the new ones are made.
        SceneManager.LoadScene(SceneIndex.Battle);

        var gui = new GameObject("GUI");
        gui.AddComponent<GlobalData>();
        var globalGUI = gui.AddComponent<GlobalGUI>();
        globalGUI.loadMainMenu = Add<LoadMainMenu>(gui);
        globalGUI.loadUIView = Add<LoadUIView>(gui);
        var ui2d = Add<UI2DManager>(gui);
        var arcadeUI = new GameObject("ArcadeUI");
        arcadeUI.transform.SetParent(ui2d.transform);
        // Starts hidden; ShowUI(UI2D.ARCADE) reaches it as uiObjects[0].
        arcadeUI.SetActive(false);
        ui2d.uiObjects = new[] { arcadeUI };
        // Adds one child per ViewIndex, holding the class of the same name from View's assembly,
        // so every enum name needs a matching class. AddComponent runs View.Awake, which registers
        // the view and hides it.
        foreach (var index in Enum.GetValues<ViewIndex>())
            Add(gui, typeof(View).Assembly.GetType(index.ToString()));
        // These lookups rely on that registration having run inside AddComponent.
        var setting = (SettingView)ViewManager.views[ViewIndex.SettingView];
        setting.LBL_SOUND = Add<Text>(setting.gameObject, "LBL_SOUND");
        setting.LBL_MUSIC = Add<Text>(setting.gameObject, "LBL_MUSIC");
        var unlock = (UnlockFighterView)ViewManager.views[ViewIndex.UnlockFighterView];
        unlock.newFighterImage = Add<Image>(unlock.gameObject, "newFighterImage");

        var game = new GameObject("GameManager");
        game.AddComponent<GlobalData>();
        game.AddComponent<GameManager>();
        new GameObject("InGameManager").AddComponent<InGameManager>();
    }

    static T Add<T>(GameObject parent, string name = null) where T : Component => (T)Add(parent, typeof(T), name);

    /// <summary>
    /// The child is named after the component type unless a name is given, and Component.name reads
    /// the object's name.
    /// </summary>
    static Component Add(GameObject parent, Type type, string name = null)
    {
        var obj = new GameObject(name ?? type.Name);
        obj.transform.SetParent(parent.transform);
        return obj.AddComponent(type);
    }

    static void Main()
    {
        BuildScene();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            // Empty entries are dropped, so an empty line has no first word, matches no case and
            // prints only the status line.
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (words.FirstOrDefault())
            {
                case "show": ViewManager.SwitchView(Enum.Parse<ViewIndex>(words[1])); break;
                case "click": ViewManager.Top.GetType().GetMethod(words[1]).Invoke(ViewManager.Top, null); break;
                case "npc": SingletonMono<GameManager>.I.npc = int.Parse(words[1]); break;
                // Invariant culture makes a dot the decimal separator whatever the machine's
                // locale.
                case "axis": CF2Input.SetAxis(words[1], float.Parse(words[2], CultureInfo.InvariantCulture)); break;
                case "press": CF2Input.Press(words[1]); break;
                case "release": CF2Input.Release(words[1]); break;
                case "frame":
                    // Runs Update on the components of active objects and clears this frame's
                    // presses. It then prints every public field of the input manager as
                    // name=value.
                    Engine.Frame();
                    var input = SingletonMono<InGameManager>.I.inputManager;
                    Console.WriteLine(string.Join(" ", typeof(InputManager).GetFields().Select(f => $"{f.Name}={f.GetValue(input)}")));
                    break;
            }
            // Printed after every input line; top is empty while the stack is empty.
            Console.WriteLine($"top={ViewManager.Top?.name} timeScale={Time.timeScale}");
        }
    }
}
