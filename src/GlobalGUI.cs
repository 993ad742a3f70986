/// <summary>
/// Gives access, through I, to the main-menu loading background and the view-loading overlay.
/// </summary>
public class GlobalGUI : ManualSingletonMono<GlobalGUI>
{
    public LoadMainMenu loadMainMenu;
    public LoadUIView loadUIView;
}
