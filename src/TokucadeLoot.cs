/*
 * Loads a Unity asset bundle that ships beside the plugin DLL and registers each prefab named in
 * the code as a valuable through REPOLib. All the work happens once, in Awake. It builds the
 * bundle path from the assembly's location and loads the bundle. Then, for each asset path, it
 * loads the GameObject and passes it straight to Valuables.RegisterValuable. The bundle and
 * prefabs are held only in locals, and each load-and-register pair is independent of the others.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using REPOLib.Modules;
using UnityEngine;
[assembly: AssemblyVersion("1.0.0.0")]
namespace TokucadeLoot
{
    /// <summary>
    /// BepInEx identifies the plugin by the first string, so changing it makes the loader treat
    /// this as a different plugin. The third string is the version BepInEx reports, which is
    /// separate from the AssemblyVersion attribute above.
    /// </summary>
    [BepInPlugin("Zentator.TokucadeLoot", "Tokucade Loot", "1.3.0")]
    [BepInDependency("REPOLib", BepInDependency.DependencyFlags.HardDependency)]
    public class TokucadeLoot : BaseUnityPlugin
    {
        /// <summary>
        /// Unity calls Awake once when the plugin component is created, and every valuable this mod
        /// adds is registered in this single pass.
        /// </summary>
        private void Awake()
        {
            // Assembly.Location is the full path of this DLL, so the bundle file tokucade_scrap,
            // which has no extension, must sit in the same folder. For example, a DLL at
            // plugins/TokucadeLoot/TokucadeLoot.dll gives plugins/TokucadeLoot/tokucade_scrap.
            // Working from the DLL's folder rather than the game's working directory keeps the
            // lookup tied to where the mod is installed.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "tokucade_scrap");
            // LoadFromFile reads the bundle synchronously and returns null if the file cannot be
            // loaded. Every LoadAsset call below uses this one bundle, which stays loaded because
            // nothing here unloads it.
            AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);

            // 01 tiny
            GameObject bunnyPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/01 tiny/Valuable Bunny Plush.prefab");
            // Each prefab is registered immediately after it is loaded, so the order of the
            // RegisterValuable calls follows the order of the lines in this method.
            Valuables.RegisterValuable(bunnyPlush);

            // LoadAsset matches the full asset path, folder included, as it was when the bundle
            // was built. It returns null when no GameObject has that path, so moving a prefab to
            // another folder means changing this string too.
            GameObject taiyaki = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/01 tiny/Valuable Taiyaki.prefab");
            Valuables.RegisterValuable(taiyaki);

            GameObject toastPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/01 tiny/Valuable Toast Plush.prefab");
            Valuables.RegisterValuable(toastPlush);

            GameObject grapeSoda = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/01 tiny/Valuable Grape Soda.prefab");
            Valuables.RegisterValuable(grapeSoda);

            GameObject energyDrink = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/01 tiny/Valuable Energy Drink.prefab");
            Valuables.RegisterValuable(energyDrink);

            // 02 small
            GameObject heartOfAGoobold = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/02 small/Valuable Heart of a Goobold.prefab");
            // The folder segment of each path, such as 02 small here, is only part of the asset
            // name. This code treats every group the same way and passes no size information of
            // its own to RegisterValuable.
            Valuables.RegisterValuable(heartOfAGoobold);

            GameObject duckActionFigure = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/02 small/Valuable Duck Action Figure.prefab");
            Valuables.RegisterValuable(duckActionFigure);

            GameObject rabbitActionFigure = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/02 small/Valuable Rabbit Action Figure.prefab");
            Valuables.RegisterValuable(rabbitActionFigure);

            GameObject mousePlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/02 small/Valuable Mouse Plush.prefab");
            Valuables.RegisterValuable(mousePlush);

            GameObject fluoriteOctet = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/02 small/Valuable Fluorite Octet.prefab");
            Valuables.RegisterValuable(fluoriteOctet);

            GameObject jellyBeanBag = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/02 small/Valuable Jelly Bean Bag.prefab");
            Valuables.RegisterValuable(jellyBeanBag);

            // 03 medium
            GameObject arcticFox = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Arctic Fox.prefab");
            Valuables.RegisterValuable(arcticFox);

            GameObject mothPadoru = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Moth Padoru.prefab");
            Valuables.RegisterValuable(mothPadoru);

            GameObject tigermousePlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Tigermouse Plush.prefab");
            Valuables.RegisterValuable(tigermousePlush);

            GameObject catSlimePlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Cat Slime Plush.prefab");
            Valuables.RegisterValuable(catSlimePlush);

            GameObject carpetSharkPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Carpet Shark Plush.prefab");
            Valuables.RegisterValuable(carpetSharkPlush);

            GameObject catSnakePlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Cat Snake Plush.prefab");
            Valuables.RegisterValuable(catSnakePlush);

            GameObject limoHamsterPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Limo Hamster Plush.prefab");
            Valuables.RegisterValuable(limoHamsterPlush);

            GameObject giantChocolateBar = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Giant Chocolate Bar.prefab");
            Valuables.RegisterValuable(giantChocolateBar);

            GameObject giantTamago = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Giant Tamago.prefab");
            Valuables.RegisterValuable(giantTamago);

            GameObject goldenCheese = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Golden Cheese.prefab");
            Valuables.RegisterValuable(goldenCheese);

            GameObject horsePlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Horse Plush.prefab");
            Valuables.RegisterValuable(horsePlush);

            GameObject brightPonyPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Bright Pony Plush.prefab");
            Valuables.RegisterValuable(brightPonyPlush);

            GameObject possumPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Possum Plush.prefab");
            Valuables.RegisterValuable(possumPlush);

            GameObject raccoonPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Raccoon Plush.prefab");
            Valuables.RegisterValuable(raccoonPlush);

            GameObject redPandaPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Red Panda Plush.prefab");
            Valuables.RegisterValuable(redPandaPlush);

            GameObject squirrelPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Squirrel Plush.prefab");
            Valuables.RegisterValuable(squirrelPlush);

            GameObject wolfPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Wolf Plush.prefab");
            Valuables.RegisterValuable(wolfPlush);

            GameObject donutPlush = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/03 medium/Valuable Donut Plush.prefab");
            Valuables.RegisterValuable(donutPlush);

            // 04 big
            GameObject gachaponMachine = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/04 big/Valuable Gachapon Machine.prefab");
            // To add an item, build its prefab into the bundle under one of these folders and add
            // a matching load-and-register pair. Nothing else in the plugin lists the prefabs.
            Valuables.RegisterValuable(gachaponMachine);

            GameObject giantCandyCorn = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/04 big/Valuable Giant Candy Corn.prefab");
            Valuables.RegisterValuable(giantCandyCorn);

            GameObject giantGummyBear = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/04 big/Valuable Giant Gummy Bear.prefab");
            Valuables.RegisterValuable(giantGummyBear);

            GameObject fakeMoneyBag = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/04 big/Valuable Fake Money Bag.prefab");
            Valuables.RegisterValuable(fakeMoneyBag);

            GameObject giantGarlic = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/04 big/Valuable Giant Garlic.prefab");
            Valuables.RegisterValuable(giantGarlic);

            // 05 wide
            GameObject pizzaBox = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/05 wide/Valuable Pizza Box.prefab");
            Valuables.RegisterValuable(pizzaBox);

            GameObject airHockeyTable = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/05 wide/Valuable Air Hockey Table.prefab");
            Valuables.RegisterValuable(airHockeyTable);

            // 06 tall
            GameObject edfArcadeCabinet = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/06 tall/Valuable EDF Arcade Cabinet.prefab");
            Valuables.RegisterValuable(edfArcadeCabinet);

            GameObject gumballMachine = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/06 tall/Valuable Gumball Machine.prefab");
            Valuables.RegisterValuable(gumballMachine);

            // 07 very tall
            GameObject clawMachine = bundle.LoadAsset<GameObject>("Assets/Resources/valuables/07 very tall/Valuable Claw Machine.prefab");
            // This is the last registration. Awake then returns without storing the bundle or any
            // prefab in a field, so this class keeps no reference to them afterwards.
            Valuables.RegisterValuable(clawMachine);
        }
    }
}
