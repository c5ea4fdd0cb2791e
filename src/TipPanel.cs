/// <summary>
/// Shows the content of its TipData in the Content label; data of any other type fails the cast.
/// </summary>
public class TipPanel : UIBoxBase
{
    protected override void OnShow()
    {
        base.OnShow();
        GetElement<UIText>("Content").SetText(((TipData)data).content);
    }
}
