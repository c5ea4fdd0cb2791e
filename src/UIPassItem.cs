/*
 * A level-select button: it shows a level number and up to three stars taken from its state. When
 * clicked, a level above the highest unlocked one shows a confirm tip; any other level is stored
 * as the current level and its info panel opens. OnCreate must run before SetPassUI, which reads
 * passId and state.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIPassItem : UIButton
{
    /// <summary>
    /// 关卡Id
    /// </summary>
    public int passId { get; set; }
    //状态:0未开始,1.拿一颗星,2.拿两颗星，3.拿到三颗星
    public int state { get; set; }

    Text PassNum;
    Transform StarBg;
    GameObject Star1;
    GameObject Star2;
    GameObject Star3;
    protected override void OnCreate()
    {
        base.OnCreate();
        PassNum = transform.Find("PassNum").GetComponent(typeof(Text)) as Text;
        StarBg = transform.Find("StarBg");
        Star1 = transform.Find("Star1").gameObject;
        Star2 = transform.Find("Star2").gameObject;
        Star3 = transform.Find("Star3").gameObject;
        OnBindEventClick(this.OnPassClick);
    }

    void OnPassClick(GameObject go)
    {
        PassDataHandle dataHandle = DataCenter.Instance.PassData;
        // Levels up to and including curUnlockPass are playable; with curUnlockPass 5, id 5 opens
        // and id 6 is blocked.
        if (this.passId > dataHandle.curUnlockPass)
        {
            TipData tipData = new TipData(EnumDataDef.TipType.Confirm, "当前关卡未解锁");
            ShowPanel<TipPanel>(tipData);
            return;
        }
        else
        {
            dataHandle.curGamePass = this.passId;

            HidePanel<CommonPanel>();
            ShowPanel<PassInfoPanel>(passId);
            DataCenter.Instance.PassData = dataHandle;
        }


    }

    void OnEnable()
    {
        if (this.DefaultTweener == null)
            return;
        base.PlayShowAnimation();
    }

    public void SetPassUI()
    {
        this.PassNum.text = this.passId.ToString();
        // State 0 hides the star background and every star; state 2 shows Star1 and Star2 only.
        StarBg.gameObject.SetActive(this.state > 0);
        this.Star1.SetActive(this.state > 0);
        this.Star2.SetActive(this.state > 1);
        this.Star3.SetActive(this.state > 2);
        // Only a negative state tints the button cyan.
        this.image.color = this.state > -1 ? Color.white : Color.cyan;
    }
}
