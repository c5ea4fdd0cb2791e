/// <summary>
/// A UIBoxBase panel with nothing added; the example hangs the pass buttons under it.
/// </summary>
public class CommonPanel : UIBoxBase
{
}
