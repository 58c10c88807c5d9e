/*
 * Calls the plug-in's private Awake by reflection, as the engine does, then checks what it
 * registered.
 */
using System.Linq;
using System.Reflection;
using REPOLib.Modules;
using Xunit;

namespace TokucadeLoot.Tests
{
    public class AwakeTests
    {
        [Fact]
        public void AwakeRegistersEveryValuableInTheBundle()
        {
            var plugin = new TokucadeLoot();
            typeof(TokucadeLoot).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);

            var names = Valuables.RegisteredValuables.Select(valuable => valuable.name).ToList();
            Assert.Equal(39, names.Count);
            Assert.Equal("Valuable Bunny Plush", names.First());
            Assert.Equal("Valuable Claw Machine", names.Last());
        }
    }
}
