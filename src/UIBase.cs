/*
 * Base for UI components: Awake forwards to OnCreate, GetElement finds a component by child path,
 * and ShowPanel and HidePanel reach panels through a single static map keyed by type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIBase : MonoBehaviour
{
    protected static readonly Dictionary<Type, UIBoxBase> panels = new();

    protected void Awake() => OnCreate();

    protected virtual void OnCreate()
    {
    }

    public T GetElement<T>(string path) where T : Component => transform.Find(path).GetComponent<T>();

    /// <summary>
    /// Throws KeyNotFoundException if no panel of that exact runtime type has been created.
    /// </summary>
    public void ShowPanel<T>(object data) where T : UIBoxBase => panels[typeof(T)].Show(data);

    public void HidePanel<T>() where T : UIBoxBase => panels[typeof(T)].Hide();
}
