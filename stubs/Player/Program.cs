// Stand-in for Unity's player (not the real engine): loads the scene with the save file named as
// the first argument, then reads one command a line from standard input and prints what changed.
using System;

var scene = new Scene(args.Length > 0 ? args[0] : "playerprefs.txt");
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Trim().Length > 0) Print(scene.Run(line));
}
// A session of only set lines still starts the scene.
Print(scene.Run("wait 0"));

static void Print(System.Collections.Generic.List<string> lines)
{
    foreach (var output in lines) Console.WriteLine(output);
}
