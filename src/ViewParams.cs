/// <summary>
/// An empty argument type passed to View.Setup when a view is shown.
/// </summary>
public class ViewParams
{
}
