/// <summary>
/// Keys for the views; each name must exactly match the name of a View subclass.
/// </summary>
public enum ViewIndex
{
    EmptyView,
    MenuView,
    SettingView,
    CreditView,
    ArcadeView,
    UnlockFighterView,
    PauseView,
    HelpView
}
