/*
 * Runs the game's UI classes without a Unity runtime. Panel builds each panel as a hidden tree of
 * labelled children, and Node creates the path to each child. Main shows the about panel and
 * clicks its Close button, then for every argument after the first builds one pass button, clicks
 * it and prints the panels. Print writes each tree as indented lines, which the tests match as
 * plain text.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

// Does Unity's part: builds the panels as their prefabs would, plays the jobs and prints what the player sees.
public static class Program
{
    public static void Main(string[] args)
    {
        var camera = DataCenter.Instance.PlayerData.UICameraTrans = new GameObject("UICamera").transform;
        // args[0] is required, or the index throws, and it sets the unlocked pass; each later
        // argument is the state of the pass whose id is its index, so ("2","0","0","0") builds
        // passes 1 to 3, each with state 0.
        DataCenter.Instance.PassData.curUnlockPass = int.Parse(args[0]);
        var list = Panel<CommonPanel>();
        var about = Panel<AboutUSPanel>("Close", "GameInfoList/GameName", "GameInfoList/CP", "GameInfoList/Company", "GameInfoList/Tel", "GameInfoList/Telephone", "GameInfoList/Version", "StateMents");
        about.Show(null);
        Print(about);
        about.GetElement<UIButton>("Close").OnPointerClick(null);
        Print(about);
        for (int id = 1; id < args.Length; id++)
        {
            list.Show(null);
            // These are built anew for each pass, so UIBase's panel map, which keeps the latest
            // panel of each type, points at this pass's tip and info panels.
            var tip = Panel<TipPanel>("Content");
            var info = Panel<PassInfoPanel>("PassNum");
            var button = Node(list.transform, "Pass" + id);
            Node(button.transform, "PassNum").AddComponent<Text>();
            foreach (var star in new[] { "StarBg", "Star1", "Star2", "Star3" })
                Node(button.transform, star);
            var item = button.AddComponent<Image>().gameObject.AddComponent<UIPassItem>();
            item.passId = id;
            item.state = int.Parse(args[id]);
            item.SetPassUI();
            // This must be set before the tint line reads isPlaying, or that read throws.
            item.DefaultTweener = new Tweener();
            // Adding the component already sent OnEnable before passId and state were set; turning
            // the button off and on again sends OnEnable once more, now with those values in
            // place.
            button.SetActive(false);
            button.SetActive(true);
            Print(item);
            Console.WriteLine("  tint " + (item.image.color == Color.cyan ? "cyan" : "white") + (item.DefaultTweener.isPlaying ? ", shown animated" : ""));
            item.OnPointerClick(null);
            Print(tip);
            Print(info);
            Print(list, "", false);
        }
        // Any node parented under the UI camera is listed here, and an AudioSource on it is marked
        // (playing).
        Print(camera);
    }

    // A hidden panel: its Close is a button, its other children labels.
    static T Panel<T>(params string[] children) where T : UIBoxBase, new()
    {
        // The children are built before T is added, because AddComponent runs Awake, and with it
        // OnCreate, at once.
        var root = new GameObject(typeof(T).Name);
        foreach (var path in children)
            if (path == "Close")
                Node(root.transform, path).AddComponent<UIButton>();
            else
                Node(root.transform, path).AddComponent<Text>().gameObject.AddComponent<UIText>();
        var panel = root.AddComponent<T>();
        panel.Hide();
        return panel;
    }

    static GameObject Node(Transform node, string path)
    {
        // Existing children are reused, so "GameInfoList/GameName" and "GameInfoList/CP" share one
        // GameInfoList node.
        foreach (var name in path.Split('/'))
        {
            var child = node.Find(name);
            if (child == null)
                (child = new GameObject(name).transform).SetParent(node);
            node = child;
        }
        return node.gameObject;
    }

    static void Print(Component node, string indent = "", bool children = true)
    {
        var text = node.GetComponent<Text>()?.text;
        var shown = node.gameObject.activeSelf;
        Console.WriteLine(indent + node.gameObject.name + (text == null ? "" : ": " + text) + (node.GetComponent<AudioSource>()?.isPlaying == true ? " (playing)" : "") + (shown ? "" : " (hidden)"));
        // A hidden node prints one line marked (hidden) and its subtree is skipped; when children
        // is false, only the node's own line is printed.
        if (shown && children)
            foreach (Transform child in node.transform)
                Print(child, indent + "  ");
    }
}
