using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;

// The game keeps its state in statics and PlayerPrefs, as one process would: one scene at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One run of the player, as a new process starts it: the game's statics fresh, the save file
/// holding the given "key=value" words, and the update check pointed at VersionServer.
/// </summary>
public sealed class Play
{
    public readonly Scene Scene;
    public readonly string SaveFile;
    public readonly List<string> Output = new List<string>();

    public Play(string save = "", string saveFile = null)
    {
        SaveFile = saveFile ?? Path.Combine(Path.GetTempPath(), "playerprefs-tests.txt");
        if (saveFile == null) File.WriteAllText(SaveFile, save.Replace(' ', '\n'));
        foreach (var (field, value) in Initial) field.SetValue(null, value);
        Scene = new Scene(SaveFile);
        Run("set AutoUpdater.dropBoxLatestVersionTXT " + VersionServer.Url + "1.0");
    }

    /// <summary>Each static of the game as its class initializer left it, read before any test changes it.</summary>
    static readonly List<(FieldInfo, object)> Initial = typeof(Global).Assembly.GetTypes()
        .SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(field => !field.IsLiteral && !field.IsInitOnly).Select(field => (field, field.GetValue(null))).ToList();

    public Play Run(params string[] lines)
    {
        foreach (var line in lines) Output.AddRange(Scene.Run(line));
        return this;
    }

    public bool On(string name) => ((GameObject)Scene.Objects[name]).activeSelf;

    public string Text(string name) => ((Text)Scene.Objects[name]).text;

    public static int Pref(string key) => PlayerPrefs.GetInt(key);
}

/// <summary>A web server on this machine that answers each path with the path itself.</summary>
public static class VersionServer
{
    public static readonly string Url = Start();

    static string Start()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                var context = await listener.GetContextAsync();
                context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.Substring(1)));
                context.Response.Close();
            }
        });
        return url;
    }
}
