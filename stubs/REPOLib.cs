// Stand-in for REPOLib, the library that hands the plug-in's valuables to the game, which is not
// here. It keeps the registered prefabs in a list that can be read back.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace REPOLib.Modules
{
    public static class Valuables
    {
        private static readonly List<GameObject> registeredValuables = new List<GameObject>();

        public static IReadOnlyList<GameObject> RegisteredValuables => registeredValuables;

        /// <summary>
        /// A null prefab means a failed load; throwing stops the plug-in's registrations there.
        /// </summary>
        public static void RegisterValuable(GameObject prefab)
        {
            if (prefab == null)
            {
                throw new ArgumentNullException(nameof(prefab));
            }
            registeredValuables.Add(prefab);
        }
    }
}
