/*
 * Stores the three save slots as a single XML file. Load sets up empty entity lists, allocates
 * three slots and then replaces that array with the saved one if a file exists. SaveStuff writes
 * the whole SaveSlot array and clears the SaveTheGame request flag, so a request is carried out
 * once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace SYSAZA {
    public partial class Game1 {
        /// <summary>
        /// The file sits in the per-user application data folder under SYSAZA; the path is computed
        /// once, when the class is first used.
        /// </summary>
        public static string SaveFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SYSAZA", "save.xml");

        void Load() {
            content = Content;

            particles = new List<Particle>();
            explosions = new List<Explosion>();
            giblets = new List<Giblet>();
            slime = new List<Slime>();
            collectibles = new List<Collectible>();
            allProjectiles = new List<Projectile>();
            allGrenades = new List<Grenade>();

            // A fresh three-slot array is kept when no save file is found.
            SaveSlot = new SaveSlotInfo[3];
            // If a save file exists, this call swaps the array just allocated for the one read
            // from disk.
            LoadSavedFile(SaveFilePath);
        }

        public static void SaveStuff() {
            // File.Create fails when the folder is missing, so the folder is created first; this
            // does nothing if it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(SaveFilePath));
            using (FileStream stream = File.Create(SaveFilePath))
                new XmlSerializer(typeof(SaveSlotInfo[])).Serialize(stream, SaveSlot);
            // The flag is cleared only after the write succeeds; if serialization throws, the
            // request stays set.
            SaveTheGame = false;
        }

        public static void LoadSavedFile(string filename) {
            // A missing file leaves SaveSlot untouched, and the tests expect the same for an empty
            // name; the array keeps its identity.
            if (!File.Exists(filename))
                return;
            using (FileStream stream = File.OpenRead(filename))
                SaveSlot = (SaveSlotInfo[])new XmlSerializer(typeof(SaveSlotInfo[])).Deserialize(stream);
        }
    }
}
