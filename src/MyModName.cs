/*
 * Gives chosen items and equipment replacement display names while Risk of Rain 2 builds its item
 * and equipment catalogs. Awake installs two On hooks, one on item registration and one on
 * equipment registration. Each hook matches the incoming numeric index against a fixed table and,
 * on a match, overwrites the definition's nameToken. It then passes the same index and definition
 * to the game's own registration. No state is shared between the hooks besides the definitions
 * they receive, and only registrations that happen after Awake subscribes are affected.
 */
using BepInEx;
using RoR2.Orbs;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
namespace TheBoysNamedTheItems
{
    /// <summary>
    /// BepInEx loads R2API before this plugin and will not load this plugin if R2API is missing.
    /// </summary>
    [BepInDependency("com.bepis.r2api")]
    // TheBoysNamedTheItems shares this GUID; the higher version makes BepInEx load this one and skip it.
    [BepInPlugin("zalbelor.TheBoysNamedTheItems", "The Boys Named The Items", "1.0.1")]
    public class MyModName : BaseUnityPlugin
    {
        /// <summary>
        /// BepInEx calls this once when the plugin component is created. The hook subscriptions are
        /// never removed, so they stay active for the rest of the process.
        /// </summary>
        public void Awake()
        {
            Logger.LogMessage("Loaded TheBoysNamedTheItems");
            // orig is the game's own RegisterItem. The handler changes the definition before
            // calling orig, so whatever orig stores already carries the new nameToken.
            On.RoR2.ItemCatalog.RegisterItem += (orig, itemIndex, itemDef) =>
            {
                // An empty string marks "no rename". It is replaced only when the index matches a
                // case below.
                string name = "";
                // Matching is by raw index only, never by the item's internal name. Indices with
                // no case, such as 2, 10 or 12, fall through unchanged. For example, index 3 sets
                // name to "Missiles", while index 2 leaves name empty.
                switch (itemIndex)
                {
                    case (ItemIndex)(0): name = "Steroids"; break;
                    case (ItemIndex)(1): name = "Teddy Bear"; break;
                    case (ItemIndex)(3): name = "Missiles"; break;
                    case (ItemIndex)(4): name = "Wisp"; break;
                    case (ItemIndex)(5): name = "You Win the Game"; break;
                    case (ItemIndex)(6): name = "Monster Teef"; break;
                    case (ItemIndex)(7): name = "Grit Goggles"; break;
                    case (ItemIndex)(8): name = "Heef"; break;
                    case (ItemIndex)(9): name = "Hopoopoo Feather"; break;
                    case (ItemIndex)(11): name = "Uke"; break;
                    case (ItemIndex)(13): name = "Useless"; break;
                    case (ItemIndex)(14): name = "Legendary Useless"; break;
                    case (ItemIndex)(15): name = "Sad Mask"; break;
                    case (ItemIndex)(16): name = "Bustling Chungus"; break;
                    case (ItemIndex)(19): name = "Max Sill"; break;
                    case (ItemIndex)(20): name = "Dagger"; break;
                    case (ItemIndex)(21): name = "Fast Useless"; break;
                    case (ItemIndex)(22): name = "Head Stompers"; break;
                    case (ItemIndex)(24): name = "AOE Useless"; break;
                    case (ItemIndex)(25): name = "Stealth-kit"; break;
                    case (ItemIndex)(26): name = "Scythe"; break;
                    case (ItemIndex)(27): name = "Instance Win"; break;
                    case (ItemIndex)(29): name = "Shields"; break;
                    case (ItemIndex)(31): name = "N'akuna Matata"; break;
                    case (ItemIndex)(32): name = "Coil"; break;
                    case (ItemIndex)(33): name = "Extra 10 Health on Glass"; break;
                    case (ItemIndex)(35): name = "Brother Fucking Whore"; break;
                    case (ItemIndex)(37): name = "Bandoiler"; break;
                    case (ItemIndex)(38): name = "Meat Hook"; break;
                    case (ItemIndex)(42): name = "Firework"; break;
                    case (ItemIndex)(43): name = "Glass"; break;
                    case (ItemIndex)(44): name = "Get Hit, Lose Gold"; break;
                    case (ItemIndex)(46): name = "Bezerker's"; break;
                    case (ItemIndex)(49): name = "Shield Only"; break;
                    case (ItemIndex)(51): name = "Honor's Godmode"; break;
                    case (ItemIndex)(52): name = "Heals"; break;
                    case (ItemIndex)(53): name = "Bullet Sponges"; break;
                    case (ItemIndex)(57): name = "Soda"; break;
                    case (ItemIndex)(58): name = "Backup Mag"; break;
                    case (ItemIndex)(59): name = "Stinky Bomb"; break;
                    case (ItemIndex)(60): name = "Rusting Key"; break;
                    case (ItemIndex)(61): name = "AP Rounds"; break;
                    case (ItemIndex)(63): name = "Ronald's Band"; break;
                    case (ItemIndex)(64): name = "McDonald's Band"; break;
                    case (ItemIndex)(65): name = "Chronobobble"; break;
                    case (ItemIndex)(66): name = "Dio's"; break;
                    case (ItemIndex)(67): name = "Dion't"; break;
                    case (ItemIndex)(75): name = "Double Heals"; break;
                    case (ItemIndex)(78): name = "Old Guillotine"; break;
                    case (ItemIndex)(84): name = "Turtle"; break;
                    case (ItemIndex)(86): name = "Healing Useless"; break;
                    case (ItemIndex)(88): name = "If you're Huntress, Merc, Loader or Comando, you just made a huge mistake."; break;
                    case (ItemIndex)(91): name = "Meat"; break;
                    case (ItemIndex)(94): name = "Knor's Tome"; break;
                    case (ItemIndex)(98): name = "Anal Beads"; break;
                    case (ItemIndex)(102): name = "DamageReduction"; break;
                    case (ItemIndex)(103): name = "Instant Win"; break;
                    case (ItemIndex)(105): name = "Plant"; break;
                    case (ItemIndex)(107): name = "Neuro Divergance"; break;
                    case (ItemIndex)(110): name = "If you're reading this right now, I fucking hate you"; break;
                    case (ItemIndex)(113): name = "Why. Why did you pick this up."; break;
                    case (ItemIndex)(120): name = "Bad Luck"; break;
                }
                // Unmatched items keep whatever nameToken their definition already had.
                if (name != "") itemDef.nameToken = name;
                // This runs for every item, renamed or not. Leaving it out would stop the original
                // registration from running for that index.
                orig(itemIndex, itemDef);
            };
            // Equipment uses its own EquipmentIndex space, so equipment 0 is unrelated to item 0.
            // That is why the same text, such as "Missiles", can appear in both tables without
            // clashing.
            On.RoR2.EquipmentCatalog.RegisterEquipment += (orig, equipmentIndex, equipmentDef) =>
            {
                string name = "";
                switch (equipmentIndex)
                {
                    // Cases follow the same cast-and-match rule as the item table, and gaps in the
                    // numbering keep their original names.
                    case (EquipmentIndex)(0): name = "Missiles"; break;
                    case (EquipmentIndex)(2): name = "Collateral Suicide"; break;
                    case (EquipmentIndex)(10): name = "Blackhole"; break;
                    case (EquipmentIndex)(12): name = "Crits"; break;
                    case (EquipmentIndex)(13): name = "Drones"; break;
                    case (EquipmentIndex)(15): name = "Pre Cum"; break;
                    case (EquipmentIndex)(17): name = "Jump But More"; break;
                    case (EquipmentIndex)(24): name = "Stack With Fuel Cells"; break;
                    case (EquipmentIndex)(30): name = "Eggg"; break;
                }
                // The same empty-string check means unmatched equipment passes through untouched.
                if (name != "") equipmentDef.nameToken = name;
                // The original equipment registration always runs after any rename, with the same
                // index and definition object the hook received.
                orig(equipmentIndex, equipmentDef);
            };
        }
    }
}
