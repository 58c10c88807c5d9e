// Stand-in for BepInEx, the mod loader that loads the plug-in into the game; the real one cannot
// run here. It holds only the types that src/TokucadeLoot.cs uses.
using System;

namespace BepInEx
{
    /// <summary>
    /// Names the plug-in to the loader; this stand-in loads nothing, so it keeps no values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    /// <summary>
    /// Names another plug-in that must be loaded first; this stand-in loads nothing, so it keeps no values.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency = 1
        }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }

    /// <summary>
    /// The base of every plug-in; the host creates the plug-in and calls its Awake.
    /// </summary>
    public abstract class BaseUnityPlugin
    {
    }
}
