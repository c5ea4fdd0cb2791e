/*
 * A clickable element: a click invokes the single bound callback with this GameObject, and binding
 * again replaces that callback. PlayShowAnimation restarts DefaultTweener, which must be assigned
 * first.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIButton : UIBase, IPointerClickHandler
{
    public Tweener DefaultTweener;
    private Action<GameObject> onClick;

    public Image image => GetComponent<Image>();

    public void OnBindEventClick(Action<GameObject> callback) => onClick = callback;

    public void OnPointerClick(PointerEventData eventData) => onClick?.Invoke(gameObject);

    public void PlayShowAnimation() => DefaultTweener.Restart();
}
