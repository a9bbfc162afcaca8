/*
 * Holds add-in settings in one lazily created instance and stores them as JSON in settings.json
 * under the plugin path. The constructor only computes the path, so callers must call Load to fill
 * the fields. Load copies every field from the file's DTO onto the instance and does nothing when
 * the file is missing. Save writes all fields back and replaces the file. The DTO mirrors the
 * public fields one for one, so a new setting must be added to the DTO, Load and Save, or it will
 * not be stored.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace AlteTia.Modules
{
    public sealed class Settings
    {
        /// <summary>
        /// Field names here become the JSON property names, so renaming one makes values in
        /// existing files load as defaults.
        /// </summary>
        class SettingDto
        {
            public String AutoAttachment_fileName;
            public Boolean AutoAttachment_isEnabled;
            public Boolean ProtectedAttachment_isEnabled;
            public Boolean Notes_ShowOnStart;
            public String Archive_SourceFolders;
            public String Archive_TargetFolder;
            public Int32 Archive_MoveOlderThan;
            public Boolean Archive_IsEnabled;
            public StringCollection PassNames;
            public StringCollection PassValues;
            public string LicenseKey;
            public bool SilentStart;
            public string Lang;
            public int NotesPaneHeight;
            public string Backup_SourceFolders;
            public string Backup_TargetFolder;
            public int Backup_MoveOlderThan;
            public bool Backup_IsEnabled;
        }

        private static Settings instance = null;
        private static readonly object padlock = new object();

        private string settingFile;

        public string AutoAttachment_fileName;
        public Boolean AutoAttachment_isEnabled;
        public Boolean ProtectedAttachment_isEnabled;
        public Boolean Notes_ShowOnStart;
        public string Archive_SourceFolders;
        public string Archive_TargetFolder;
        public Int32 Archive_MoveOlderThan;
        public Boolean Archive_IsEnabled;
        public StringCollection PassNames;
        public StringCollection PassValues;
        public string LicenseKey;
        public bool SilentStart;
        public string Lang;
        public int NotesPaneHeight;
        public string Backup_SourceFolders;
        public string Backup_TargetFolder;
        public int Backup_MoveOlderThan;
        public bool Backup_IsEnabled;

        public static Settings Instance
        {
            get
            {
                // Locking on every read stops two threads from each creating an instance.
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new Settings();
                    }
                    return instance;
                }
            }
        }

        Settings()
        {
            // The file may not exist yet; StorageExists and Load check for it.
            settingFile = ForceProtectedAttachmentsModule.GetPluginPath() + "\\" + "settings.json";
        }

        public bool StorageExists()
        {
            return File.Exists(settingFile);
        }

        public void Load()
        {
            // Without a file, the fields keep their current values, which on a new instance are
            // null, false or 0.
            if (StorageExists())
            {
                var jsonString = File.ReadAllText(settingFile);
                // Keys missing from the JSON leave the DTO field at its default, and the copy
                // below then overwrites any value already held in memory.
                var settings = JsonConvert.DeserializeObject<SettingDto>(jsonString);
                AutoAttachment_fileName = settings.AutoAttachment_fileName;
                AutoAttachment_isEnabled = settings.AutoAttachment_isEnabled;
                ProtectedAttachment_isEnabled = settings.ProtectedAttachment_isEnabled;
                Notes_ShowOnStart = settings.Notes_ShowOnStart;
                Archive_SourceFolders = settings.Archive_SourceFolders;
                Archive_TargetFolder = settings.Archive_TargetFolder;
                Archive_MoveOlderThan = settings.Archive_MoveOlderThan;
                Archive_IsEnabled = settings.Archive_IsEnabled;
                // Both collections are taken as deserialized and may be null if the file does not
                // contain them.
                PassNames = settings.PassNames;
                PassValues = settings.PassValues;
                LicenseKey = settings.LicenseKey;
                SilentStart = settings.SilentStart;
                Lang = settings.Lang;
                NotesPaneHeight = settings.NotesPaneHeight;

                Backup_SourceFolders = settings.Backup_SourceFolders;
                Backup_TargetFolder = settings.Backup_TargetFolder;
                Backup_MoveOlderThan = settings.Backup_MoveOlderThan;
                Backup_IsEnabled = settings.Backup_IsEnabled;
            }
        }

        public void Save()
        {
            // Only the DTO fields are serialized; settingFile itself is never written to the JSON.
            var jsonString = JsonConvert.SerializeObject(new SettingDto()
            {
                AutoAttachment_fileName = AutoAttachment_fileName,
                AutoAttachment_isEnabled = AutoAttachment_isEnabled,
                ProtectedAttachment_isEnabled = ProtectedAttachment_isEnabled,
                Notes_ShowOnStart = Notes_ShowOnStart,
                Archive_SourceFolders = Archive_SourceFolders,
                Archive_TargetFolder = Archive_TargetFolder,
                Archive_MoveOlderThan = Archive_MoveOlderThan,
                Archive_IsEnabled = Archive_IsEnabled,
                PassNames = PassNames,
                PassValues = PassValues,
                LicenseKey = LicenseKey,
                SilentStart = SilentStart,
                Lang = Lang,
                NotesPaneHeight = NotesPaneHeight,
                Backup_SourceFolders = Backup_SourceFolders,
                Backup_TargetFolder = Backup_TargetFolder,
                Backup_MoveOlderThan = Backup_MoveOlderThan,
                Backup_IsEnabled = Backup_IsEnabled
            });
            // WriteAllText creates or overwrites the file and throws if the plugin directory does
            // not exist.
            File.WriteAllText(settingFile, jsonString);
        }
    }
}
