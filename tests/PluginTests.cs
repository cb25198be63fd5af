/*
 * Loads the plug-in once, capturing what it writes to the console, then registers items and
 * equipment through the catalogs and checks which name tokens the attached hooks rewrote. The
 * hooks and catalogs are static, so every test shares the same hooks and stored defs.
 */
using System;
using System.IO;
using RoR2;
using Xunit;

namespace TheBoysNamedTheItems.Tests
{
    public class PluginTests
    {
        private static readonly string loadLog;

        /// <summary>
        /// The hooks are static and stay attached, so the plug-in is loaded once for the whole run.
        /// </summary>
        static PluginTests()
        {
            TextWriter standardOutput = Console.Out;
            StringWriter log = new StringWriter();
            // Output is redirected so that the load message lands in loadLog, and the finally puts
            // standard output back even if Awake throws.
            Console.SetOut(log);
            try
            {
                new MyModName().Awake();
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            loadLog = log.ToString();
        }

        [Fact]
        public void PluginLogsItsLoad()
        {
            Assert.Contains("Loaded TheBoysNamedTheItems", loadLog);
        }

        [Fact]
        public void ItemsAreRenamedAsTheyRegister()
        {
            // Indexes 0 and 64 are expected back renamed while 2 keeps its token, so the check
            // covers both a renamed and an untouched index.
            ItemCatalog.RegisterItem((ItemIndex)0, new ItemDef { nameToken = "ITEM_A" });
            ItemCatalog.RegisterItem((ItemIndex)2, new ItemDef { nameToken = "ITEM_B" });
            ItemCatalog.RegisterItem((ItemIndex)64, new ItemDef { nameToken = "ITEM_C" });

            Assert.Equal("Steroids", ItemCatalog.GetItemDef((ItemIndex)0).nameToken);
            Assert.Equal("ITEM_B", ItemCatalog.GetItemDef((ItemIndex)2).nameToken);
            Assert.Equal("McDonald's Band", ItemCatalog.GetItemDef((ItemIndex)64).nameToken);
        }

        [Fact]
        public void EquipmentIsRenamedAsItRegisters()
        {
            // As with items, indexes 0 and 30 are expected renamed and 1 unchanged.
            EquipmentCatalog.RegisterEquipment((EquipmentIndex)0, new EquipmentDef { nameToken = "EQUIPMENT_A" });
            EquipmentCatalog.RegisterEquipment((EquipmentIndex)1, new EquipmentDef { nameToken = "EQUIPMENT_B" });
            EquipmentCatalog.RegisterEquipment((EquipmentIndex)30, new EquipmentDef { nameToken = "EQUIPMENT_C" });

            Assert.Equal("Missiles", EquipmentCatalog.GetEquipmentDef((EquipmentIndex)0).nameToken);
            Assert.Equal("EQUIPMENT_B", EquipmentCatalog.GetEquipmentDef((EquipmentIndex)1).nameToken);
            Assert.Equal("Eggg", EquipmentCatalog.GetEquipmentDef((EquipmentIndex)30).nameToken);
        }
    }
}
