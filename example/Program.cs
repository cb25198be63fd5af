using System;
using RoR2;

namespace TheBoysNamedTheItems.Example
{
    /// <summary>
    /// Does the host's part: loads the plug-in as BepInEx and the engine would, then registers each
    /// line of standard input, "item &lt;index&gt; &lt;nameToken&gt;" or
    /// "equipment &lt;index&gt; &lt;nameToken&gt;", in the catalogs as the game does.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            new MyModName().Awake();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Split(' ', 3);
                if (parts[0] == "item")
                {
                    ItemIndex itemIndex = (ItemIndex)int.Parse(parts[1]);
                    ItemCatalog.RegisterItem(itemIndex, new ItemDef { nameToken = parts[2] });
                    Console.WriteLine($"item {parts[1]}: {ItemCatalog.GetItemDef(itemIndex).nameToken}");
                }
                else if (parts[0] == "equipment")
                {
                    EquipmentIndex equipmentIndex = (EquipmentIndex)int.Parse(parts[1]);
                    EquipmentCatalog.RegisterEquipment(equipmentIndex, new EquipmentDef { nameToken = parts[2] });
                    Console.WriteLine($"equipment {parts[1]}: {EquipmentCatalog.GetEquipmentDef(equipmentIndex).nameToken}");
                }
            }
        }
    }
}
