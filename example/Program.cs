// Does the host's part, as the loader and the engine would: create the plug-in, call its Awake,
// then print the name of each valuable it registered.
using System;
using System.Reflection;
using REPOLib.Modules;

var plugin = new TokucadeLoot.TokucadeLoot();
// Awake is private and the engine calls it by reflection; the plug-in's own exception is let
// through unwrapped.
plugin.GetType()
    .GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)
    .Invoke(plugin, BindingFlags.DoNotWrapExceptions, null, null, null);

foreach (var valuable in Valuables.RegisteredValuables)
{
    Console.WriteLine(valuable.name);
}
