// The host: plays Unity's part for the game's scripts. It loads a scene, runs the frames until
// nothing waits, prints the screen, then delivers the button clicks typed on standard input.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        Load(args.Length > 0 ? args[0] : "LoadingScene");
        Console.Write(Screen());
        string strLine;
        while ((strLine = Console.ReadLine()) != null)
        {
            strLine = strLine.Trim();
            if (strLine == "")
                continue;
            if (Click(strLine))
                Console.Write(Screen());
            else
                Console.WriteLine("No script in the scene has a button handler named '" + strLine + "'");
        }
        // Unity saves PlayerPrefs when the player quits.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Sets the player settings, loads the scene and runs frames until nothing waits, following
    /// any scene that the scripts load in turn.
    /// </summary>
    public static void Load(string strScene)
    {
        Application.identifier = "com.example.game";
        Application.version = "1.0";
        Application.sceneBuilder = Scenes.Build;
        Application.LoadLevel(strScene);
        while (Application.RunFrame())
        {
        }
    }

    /// <summary>
    /// Calls the button handler of that name on the first script in the scene that has it, then
    /// runs one frame. Returns false when no script has it.
    /// </summary>
    public static bool Click(string strHandler)
    {
        foreach (MonoBehaviour behaviour in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>())
        {
            MethodInfo method = behaviour.GetType().GetMethod(strHandler, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(behaviour, null);
                Application.RunFrame();
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The active objects as an indented tree, each with its text, its image's alpha where it is
    /// not full or "off" where the image is hidden, and its size; then the coin balance.
    /// </summary>
    public static string Screen()
    {
        StringBuilder sb = new StringBuilder("== " + Scenes.strLoaded + " ==\n");
        foreach (Transform root in UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null))
            Print(root, 0, sb);
        return sb.Append("Coins: ").Append(PlayerPrefs.GetInt("iCoin")).Append('\n').ToString();
    }

    static void Print(Transform t, int iDepth, StringBuilder sb)
    {
        if (!t.gameObject.activeSelf)
            return;
        sb.Append(' ', iDepth * 2).Append(t.name);
        Text text = t.GetComponent<Text>();
        if (text != null)
            sb.Append(" \"").Append(text.text.Replace("\n", "\\n")).Append('"');
        Image image = t.GetComponent<Image>();
        if (image != null && !image.enabled)
            sb.Append(" off");
        else if (image != null && image.color.a < 1f)
            sb.Append(" alpha ").Append(Math.Max(image.color.a, 0f).ToString("0.00", CultureInfo.InvariantCulture));
        RectTransform rt = t.GetComponent<RectTransform>();
        if (rt != null)
            sb.Append(" size ").Append(rt.sizeDelta.x).Append('x').Append(rt.sizeDelta.y);
        sb.Append('\n');
        for (int i = 0; i < t.childCount; i++)
            Print(t.GetChild(i), iDepth + 1, sb);
    }
}
