/*
 * Shows an about panel filled with the game name, developer, phone number, version and statement
 * text, all read from the SystemCaller singleton each time the panel opens. OnCreate caches the
 * text elements and binds the close button. ShowInfo writes into those cached fields, so OnCreate
 * must run before OnShow. The developer and phone rows appear only when AboutInfoSimple_Function
 * returns 1. Opening and closing each play a sound.
 */
using UnityEngine;
using System;
using System.Timers;

public class AboutUSPanel : UIBoxBase
{
    private UIText GameName;
    private UIText Company;
    private UIText Telephone;
    private UIText Version;
    private UIText StateMents;

    protected override void OnCreate()
    {
        base.OnCreate();
        GetElement<UIButton>("Close").OnBindEventClick(ButtonClick);
        GameName = GetElement<UIText>("GameInfoList/GameName");
        Company = GetElement<UIText>("GameInfoList/Company");
        Telephone = GetElement<UIText>("GameInfoList/Telephone");
        Version = GetElement<UIText>("GameInfoList/Version");
        StateMents = GetElement<UIText>("StateMents");
    }

    protected override void OnShow()
    {
        base.OnShow();
        // Any return value other than 1 hides the developer and phone rows, including their
        // labels.
        if (SingletonNoMono<SystemCaller>.Instance.AboutInfoSimple_Function() == 1)
        {
            ShowMore(true);
        }
        else
        {
            ShowMore(false);
        }
        AudioManager.Instance.PlayAudio("UI_common_open", DataCenter.Instance.PlayerData.UICameraTrans, false, false, EnumDataDef.AudioType.Sound);
        ShowInfo();
    }

    public void ShowMore(bool flag)
    {
        // Looks elements up by path on each call rather than using the cached fields, so it can
        // also toggle the CP and Tel labels, which have no field.
        GetElement<UIText>("GameInfoList/CP").gameObject.SetActive(flag);
        GetElement<UIText>("GameInfoList/Company").gameObject.SetActive(flag);
        GetElement<UIText>("GameInfoList/Tel").gameObject.SetActive(flag);
        GetElement<UIText>("GameInfoList/Telephone").gameObject.SetActive(flag);
    }
    public void ShowInfo()
    {
        GameName.SetText(SingletonNoMono<SystemCaller>.Instance.GameName_Function());
        Company.SetText(SingletonNoMono<SystemCaller>.Instance.Developers_Function());
        Telephone.SetText(SingletonNoMono<SystemCaller>.Instance.PhoneNum_Function());
        Version.SetText(SingletonNoMono<SystemCaller>.Instance.Version_Function());
        StateMents.SetText(SingletonNoMono<SystemCaller>.Instance.StateMent_Function());
    }
    public void ButtonClick(GameObject go)
    {
        // Only the button named Close is handled; clicks from other objects are ignored.
        if (go.name.Equals("Close"))
        {
            AudioManager.Instance.PlayAudio("UI_common_close", DataCenter.Instance.PlayerData.UICameraTrans, false, false, EnumDataDef.AudioType.Sound);
            Hide();
        }
    }
}
