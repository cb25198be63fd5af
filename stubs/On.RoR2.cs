// Stand-in for the hooks generated from the game's assembly: an event for each catalog method, whose
// hooks wrap that method's registration.
using System;
using global::RoR2;

namespace On.RoR2
{
    public static class ItemCatalog
    {
        public delegate void orig_RegisterItem(ItemIndex itemIndex, ItemDef itemDef);

        public delegate void hook_RegisterItem(orig_RegisterItem orig, ItemIndex itemIndex, ItemDef itemDef);

        public static event hook_RegisterItem RegisterItem;

        internal static orig_RegisterItem Wrap(orig_RegisterItem orig)
        {
            return HookChain.Wrap(RegisterItem, orig, (hook, inner) => (itemIndex, itemDef) => hook(inner, itemIndex, itemDef));
        }
    }

    public static class EquipmentCatalog
    {
        public delegate void orig_RegisterEquipment(EquipmentIndex equipmentIndex, EquipmentDef equipmentDef);

        public delegate void hook_RegisterEquipment(orig_RegisterEquipment orig, EquipmentIndex equipmentIndex, EquipmentDef equipmentDef);

        public static event hook_RegisterEquipment RegisterEquipment;

        internal static orig_RegisterEquipment Wrap(orig_RegisterEquipment orig)
        {
            return HookChain.Wrap(RegisterEquipment, orig, (hook, inner) => (equipmentIndex, equipmentDef) => hook(inner, equipmentIndex, equipmentDef));
        }
    }

    internal static class HookChain
    {
        /// <summary>
        /// Wraps orig in each attached hook in turn, so the hook attached last is called first and
        /// each hook's orig calls the one attached before it; with no hook, orig itself is returned.
        /// </summary>
        internal static TOrig Wrap<THook, TOrig>(THook hooks, TOrig orig, Func<THook, TOrig, TOrig> bind) where THook : Delegate
        {
            if (hooks == null) return orig;
            foreach (Delegate hook in hooks.GetInvocationList())
            {
                orig = bind((THook)hook, orig);
            }
            return orig;
        }
    }
}
