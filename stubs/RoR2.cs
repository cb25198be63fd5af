// Stand-in for the game's assembly: the catalogs where the game registers its items and equipment,
// with only the members that src/, the start and the tests use.
using System.Collections.Generic;

namespace RoR2
{
    public enum ItemIndex
    {
    }

    public enum EquipmentIndex
    {
    }

    public class ItemDef
    {
        public string nameToken;
    }

    public class EquipmentDef
    {
        public string nameToken;
    }

    public static class ItemCatalog
    {
        private static readonly Dictionary<ItemIndex, ItemDef> itemDefs = new Dictionary<ItemIndex, ItemDef>();

        /// <summary>
        /// Runs the registration through every hook attached to On.RoR2.ItemCatalog.RegisterItem; the
        /// innermost step stores the def under its index.
        /// </summary>
        public static void RegisterItem(ItemIndex itemIndex, ItemDef itemDef)
        {
            global::On.RoR2.ItemCatalog.Wrap((index, def) => itemDefs[index] = def)(itemIndex, itemDef);
        }

        public static ItemDef GetItemDef(ItemIndex itemIndex)
        {
            itemDefs.TryGetValue(itemIndex, out ItemDef itemDef);
            return itemDef;
        }
    }

    public static class EquipmentCatalog
    {
        private static readonly Dictionary<EquipmentIndex, EquipmentDef> equipmentDefs = new Dictionary<EquipmentIndex, EquipmentDef>();

        /// <summary>
        /// Runs the registration through every hook attached to
        /// On.RoR2.EquipmentCatalog.RegisterEquipment; the innermost step stores the def under its index.
        /// </summary>
        public static void RegisterEquipment(EquipmentIndex equipmentIndex, EquipmentDef equipmentDef)
        {
            global::On.RoR2.EquipmentCatalog.Wrap((index, def) => equipmentDefs[index] = def)(equipmentIndex, equipmentDef);
        }

        public static EquipmentDef GetEquipmentDef(EquipmentIndex equipmentIndex)
        {
            equipmentDefs.TryGetValue(equipmentIndex, out EquipmentDef equipmentDef);
            return equipmentDef;
        }
    }
}

namespace RoR2.Orbs
{
    /// <summary>
    /// Empty: stands here only so that the using in src/ compiles.
    /// </summary>
    public class OrbManager
    {
    }
}
