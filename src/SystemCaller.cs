using UnityEngine;

public class SystemCaller
{
    private string Line(int index) => Resources.Load<TextAsset>("SystemCaller").text.Split('\n')[index];

    public int AboutInfoSimple_Function() => int.Parse(Line(0));
    public string GameName_Function() => Line(1);
    public string Developers_Function() => Line(2);
    public string PhoneNum_Function() => Line(3);
    public string Version_Function() => Line(4);
    public string StateMent_Function() => Line(5);
}
