/// <summary>
/// A view with no behaviour of its own beyond View's defaults.
/// </summary>
public class ArcadeView : View
{

}
