/// <summary>
/// A panel base that registers itself by runtime type when created, replacing any earlier panel of
/// that type; Show stores data before OnShow reads it.
/// </summary>
public class UIBoxBase : UIBase
{
    protected object data;

    protected override void OnCreate()
    {
        base.OnCreate();
        panels[GetType()] = this;
    }

    public void Show(object data)
    {
        this.data = data;
        gameObject.SetActive(true);
        OnShow();
    }

    protected virtual void OnShow()
    {
    }

    public void Hide() => gameObject.SetActive(false);
}
