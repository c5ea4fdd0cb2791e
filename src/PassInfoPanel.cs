/// <summary>
/// On show, writes its data into PassNum through ToString, so null data throws.
/// </summary>
public class PassInfoPanel : UIBoxBase
{
    protected override void OnShow()
    {
        base.OnShow();
        GetElement<UIText>("PassNum").SetText(data.ToString());
    }
}
