/*
 * Each instance loads the SystemCaller text asset once and splits it on newlines; each method
 * returns one fixed line, and the first line is parsed as an int.
 */
using UnityEngine;

public class SystemCaller
{
    private readonly string[] lines = Resources.Load<TextAsset>("SystemCaller").text.Split('\n');

    public int AboutInfoSimple_Function() => int.Parse(lines[0]);
    public string GameName_Function() => lines[1];
    public string Developers_Function() => lines[2];
    public string PhoneNum_Function() => lines[3];
    public string Version_Function() => lines[4];
    public string StateMent_Function() => lines[5];
}
