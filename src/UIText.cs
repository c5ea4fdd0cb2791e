/*
 * Sets the text of the Text component on its own GameObject, and throws when there is none.
 */
using UnityEngine.UI;

public class UIText : UIBase
{
    public void SetText(string text) => GetComponent<Text>().text = text;
}
