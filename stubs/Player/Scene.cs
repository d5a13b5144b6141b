// Stand-in for Unity's player (not the real engine): one scene holding one of every script of the
// game, each public GameObject, Text and InputField field filled with a new object named
// Class.field. It calls every Start before the first frame, every Update each frame, steps the
// coroutines, and runs the lines a player types:
//   set Class.field value     an Inspector value, or the text of a Text or InputField
//   Class.Method [int]        a button: calls that public method, then runs one frame
//   wait SECONDS              runs frames until that much game time has passed
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    /// <summary>Game time of one frame, in milliseconds.</summary>
    const int FrameTime = 20;
    const BindingFlags Own = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public readonly Dictionary<string, MonoBehaviour> Scripts = new Dictionary<string, MonoBehaviour>();
    public readonly Dictionary<string, object> Objects = new Dictionary<string, object>();
    readonly List<(MonoBehaviour script, MethodInfo update)> updates = new List<(MonoBehaviour, MethodInfo)>();
    Dictionary<string, string> shown;
    bool started;

    public Scene(string prefsFile)
    {
        PlayerPrefs.Load(prefsFile);
        Coroutines.Clear();
        var types = typeof(Global).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)));
        foreach (var type in types.OrderBy(t => t.Name, StringComparer.Ordinal))
        {
            var script = (MonoBehaviour)Activator.CreateInstance(type);
            Scripts[type.Name] = script;
            var update = type.GetMethod("Update", Own);
            if (update != null) updates.Add((script, update));
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.FieldType != typeof(GameObject) && field.FieldType != typeof(Text) && field.FieldType != typeof(InputField)) continue;
                var obj = Activator.CreateInstance(field.FieldType);
                field.SetValue(script, obj);
                Objects[type.Name + "." + field.Name] = obj;
            }
        }
        shown = Snapshot();
    }

    /// <summary>Runs one typed line and returns what it printed and then what it changed.</summary>
    public List<string> Run(string line)
    {
        var console = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            Do(line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries));
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
        finally
        {
            Console.SetOut(console);
        }
        var lines = printed.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).ToList();
        var now = Snapshot();
        lines.AddRange(now.Where(kv => !shown.TryGetValue(kv.Key, out string old) || old != kv.Value).Select(kv => kv.Value));
        shown = now;
        return lines;
    }

    void Do(string[] words)
    {
        if (words[0] == "set")
        {
            Set(words[1], words.Length > 2 ? words[2] : "");
            return;
        }
        if (!started) Begin();
        if (words[0] == "wait")
        {
            long end = Coroutines.now + (long)(double.Parse(words[1], CultureInfo.InvariantCulture) * 1000);
            while (Coroutines.now < end) Frame();
            return;
        }
        var script = Script(words[0], out string name);
        var method = script.GetType().GetMethod(name) ?? throw new MissingMethodException(script.GetType().Name, name);
        var args = method.GetParameters().Length == 1 ? new object[] { int.Parse(words[1]) } : null;
        Guard(() => method.Invoke(script, args));
        Frame();
    }

    void Set(string target, string value)
    {
        var script = Script(target, out string name);
        var field = script.GetType().GetField(name) ?? throw new MissingFieldException(script.GetType().Name, name);
        var current = field.GetValue(script);
        if (current is Text text) text.text = value;
        else if (current is InputField input) input.text = value;
        else field.SetValue(script, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
    }

    MonoBehaviour Script(string target, out string member)
    {
        int dot = target.IndexOf('.');
        member = target.Substring(dot + 1);
        string type = dot < 0 ? target : target.Substring(0, dot);
        return Scripts.TryGetValue(type, out var script) ? script : throw new TypeLoadException("No script " + type);
    }

    void Begin()
    {
        started = true;
        foreach (var script in Scripts.Values)
        {
            var start = script.GetType().GetMethod("Start", Own);
            if (start != null) Guard(() => { if (start.Invoke(script, null) is IEnumerator routine) Coroutines.Start(routine); });
        }
        Frame();
    }

    void Frame()
    {
        Coroutines.now += FrameTime;
        foreach (var (script, update) in updates) Guard(() => update.Invoke(script, null));
        Coroutines.Step();
    }

    /// <summary>An exception in a script is printed and the player goes on, as Unity's console.</summary>
    static void Guard(Action call)
    {
        try
        {
            call();
        }
        catch (TargetInvocationException e)
        {
            Debug.LogException(e.InnerException);
        }
    }

    Dictionary<string, string> Snapshot()
    {
        var state = new Dictionary<string, string>();
        foreach (var (name, obj) in Objects)
        {
            state[name] = obj switch
            {
                GameObject o => name + (o.activeSelf ? " switched on" : " switched off"),
                Text t => name + " text: " + t.text,
                _ => name + " text: " + ((InputField)obj).text,
            };
        }
        foreach (var (key, value) in PlayerPrefs.values) state["PlayerPrefs " + key] = "PlayerPrefs " + key + ": " + value;
        return state;
    }
}
