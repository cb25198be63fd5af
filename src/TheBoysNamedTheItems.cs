/*
 * Gives selected items and equipment new display names by hooking the game's item and equipment
 * catalog registration. When Awake runs, it subscribes one handler to each registration method.
 * Each handler looks up the index being registered in its own dictionary. On a match, it
 * overwrites the definition's nameToken before passing the call on to the original method. The two
 * dictionaries are instance fields filled by their initializers, so they are already populated
 * before Awake runs and before any handler can fire.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using RoR2;
using UnityEngine;

namespace TheBoysNamedTheItems
{
    /// <summary>
    /// BepInEx loads this plugin only if a plugin with this GUID is present, and loads it after
    /// that plugin.
    /// </summary>
    [BepInDependency("com.bepis.r2api", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin("zalbelor.TheBoysNamedTheItems", "The Boys Named The Items", "1.0.0")]
    public class TheBoysNamedTheItems : BaseUnityPlugin
    {
        /// <summary>
        /// The handlers affect only registrations made after they are subscribed, so any item
        /// registered before Awake keeps its own name.
        /// </summary>
        public void Awake()
        {
            On.RoR2.ItemCatalog.RegisterItem += (orig, itemIndex, itemDef) => {
                // The token is changed before orig is called, so the original method receives a
                // definition that already carries the new name. Indices missing from the map pass
                // through unchanged.
                if (remappedItemNames.ContainsKey(itemIndex)) itemDef.nameToken = remappedItemNames[itemIndex];
                orig(itemIndex, itemDef);
            };
            On.RoR2.EquipmentCatalog.RegisterEquipment += (orig, equipmentIndex, equipmentDef) =>
            {
                // Equipment follows the same rule as items: a definition is edited only when its
                // index is a key in the equipment map, and orig is called for every equipment.
                if (remappedEquipmentNames.ContainsKey(equipmentIndex)) equipmentDef.nameToken = remappedEquipmentNames[equipmentIndex];
                orig(equipmentIndex, equipmentDef);
            };
        }

        /// <summary>
        /// Keys are raw numbers cast to ItemIndex and compared with the index passed at
        /// registration. A name therefore goes to whatever item is registered under that number.
        /// The order of entries does not matter. A repeated key would make the initializer throw,
        /// but repeated values are allowed, and two keys here share one name.
        /// </summary>
        private Dictionary<ItemIndex, string> remappedItemNames = new Dictionary<ItemIndex, string>()
        {
            { (ItemIndex)1, "Teddy Bear" },
            { (ItemIndex)3, "Missiles" },
            { (ItemIndex)4, "Wisp" },
            { (ItemIndex)5, "You Win the Game" },
            { (ItemIndex)6, "Monster Teef" },
            { (ItemIndex)7, "Grit Goggles" },
            { (ItemIndex)8, "Heef" },
            { (ItemIndex)9, "Poo Poo Feather" },
            { (ItemIndex)11, "Uke" },
            { (ItemIndex)13, "Useless" },
            { (ItemIndex)14, "Legendary Useless" },
            { (ItemIndex)57, "Red Bull" },
            { (ItemIndex)15, "Sad Mask" },
            { (ItemIndex)16, "Bustling Chungus" },
            { (ItemIndex)19, "Max Instincts" },
            { (ItemIndex)20, "Dagger" },
            { (ItemIndex)21, "Fast Useless" },
            { (ItemIndex)22, "Head Stompers" },
            { (ItemIndex)24, "AOE Useless" },
            { (ItemIndex)25, "Stealth-kit" },
            { (ItemIndex)26, "Scythe" },
            { (ItemIndex)27, "Instance Win" },
            { (ItemIndex)29, "Shields" },
            { (ItemIndex)31, "N'akuna Matata" },
            { (ItemIndex)32, "Coil" },
            { (ItemIndex)33, "Extra 10 Health on Glass" },
            { (ItemIndex)35, "Brother Fucking Whore" },
            { (ItemIndex)37, "Bandoiler" },
            { (ItemIndex)38, "Meat Hook" },
            { (ItemIndex)42, "Firework" },
            { (ItemIndex)43, "Glass" },
            { (ItemIndex)44, "Get Hit, Lose Gold" },
            { (ItemIndex)46, "Bezerker's" },
            { (ItemIndex)49, "Shield Only" },
            { (ItemIndex)51, "Honor's Godmode" },
            { (ItemIndex)52, "Heals" },
            { (ItemIndex)53, "Bullet Sponges" },
            { (ItemIndex)58, "Backup Mag" },
            { (ItemIndex)59, "Stinky Bomb" },
            { (ItemIndex)60, "Rusting Key" },
            { (ItemIndex)61, "AP Rounds" },
            { (ItemIndex)63, "Ronald's Band" },
            { (ItemIndex)64, "Ronald's Band" },
            { (ItemIndex)65, "Chronobobble" },
            { (ItemIndex)66, "Dio's" },
            { (ItemIndex)67, "Dion't" },
            { (ItemIndex)75, "Double Heals" },
            { (ItemIndex)78, "Old Guillotine" },
            { (ItemIndex)84, "Turtle" },
            { (ItemIndex)86, "Healing Useless" },
            { (ItemIndex)88, "If you're Huntress, Merc, Loader or Comando, you just made a huge mistake." },
            { (ItemIndex)91, "Meat" },
            { (ItemIndex)94, "Knor's Tome" },
            { (ItemIndex)98, "Anal Beads" },
            { (ItemIndex)102, "Damage Reduction" },
            { (ItemIndex)103, "Instant Win" },
            { (ItemIndex)105, "Plant" },
            { (ItemIndex)107, "Neuro Divergance" },
            { (ItemIndex)110, "If you're reading this right now, I fucking hate you" },
            { (ItemIndex)113, "Why. Why did you pick this up." },
            { (ItemIndex)120, "Bad Luck" },
        };

        /// <summary>
        /// Works like the item map, keyed by EquipmentIndex numbers, and is used only by the
        /// equipment registration handler.
        /// </summary>
        private Dictionary<EquipmentIndex, string> remappedEquipmentNames = new Dictionary<EquipmentIndex, string>()
        {
            { (EquipmentIndex)0, "Missiles" },
            { (EquipmentIndex)2, "Collateral Suicide" },
            { (EquipmentIndex)10, "Blackhole" },
            { (EquipmentIndex)12, "Crits" },
            { (EquipmentIndex)13, "Drones" },
            { (EquipmentIndex)15, "Pre Cum" },
            { (EquipmentIndex)17, "Jump But More" },
            { (EquipmentIndex)24, "Stack With Fuel Cells" },
            { (EquipmentIndex)30, "Eggg" },
        };
    }
}
