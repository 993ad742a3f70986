public class MenuView : View
{
    public override void WalkedIn()
    {
        // Closes the loading transition that opened this view.
        GlobalGUI.I.loadUIView.EndLoadView();
    }
}
